// Namespaces that files of program 1 import with `using` and that hold none of the types those
// files use (the helpers they call are reached through the aliases of the csproj). Declared so
// that the directives resolve; other parts may put types in them.
namespace SolrelorNetCoreFunciones { }
namespace SolrelorNetCoreFunciones.Funciones { }
namespace SolrelorNetCoreFunciones.Clases { }
namespace SolrelorNetCoreFunciones.Tools { }
namespace SolrelorNetCoreFunciones.StringFunciones { }
namespace SolrelorNetCoreFunciones.Services { }
namespace SolrelorNetCoreFunciones.Reflection { }
namespace SolrelorNetCoreFunciones.ExceptionsFunciones { }
namespace SolrelorNetCoreFunciones.Exceptions { }
namespace SolrelorNetCoreFunciones.Excepciones { }
namespace SolrelorNetCoreFunciones.Diccionario { }
namespace SolrelorNetCoreFunciones.ConexionODBC { }
namespace SolrelorNetCoreFunciones.ConectarBBDD { }
namespace SolrelorNetCoreFunciones.ClassesAyuda { }
namespace AgrocoopNetCoreFunciones { }
namespace AgrocoopNetCoreFunciones.Models { }
namespace AgrocoopNetCoreFunciones.FuncionesDrarevan { }
namespace AgrocoopNetCoreFunciones.Designer { }
namespace AgrocoopNetCoreFunciones.DataAdapters { }
namespace AgrocoopNetCoreFunciones.Actualizaciones.Atributos { }
namespace AgrocoopFunciones { }
namespace AgrocoopFunciones.Funciones { }
namespace AgrocoopFunciones.Adaptador { }
namespace AgrocoopFunciones.Negocio.Datos { }
namespace AgrocoopFunciones.Negocio.Operaciones { }
namespace AppFunciones.Respuestas { }
namespace AppFunciones.Auxiliares { }
