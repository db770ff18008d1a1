// Namespaces that the document controllers and DM classes import with `using` and that
// hold none of the types those files use: other versions of the program and outside libraries that
// are not part of this build (XAdES signing, DevExpress reporting). Declared empty so that the
// directives resolve; no type is declared here.
namespace ZaldeVel.Auth { }
namespace ZaldeVel.DataAccess { }
namespace ZaldeVel.Helpers { }
namespace ZaldeVel.Helpers.Funciones { }
namespace ZaldeVel.Adaptadores { }
namespace ZaldeVel.Models.DB { }
namespace ZaldeVel.SoporteNetCore.DataModels { }
namespace SolrelorNetCoreData.Entities { }
namespace SolrelorNetCoreDataDTOs { }
namespace SolrelorNetCoreDataDTOs.DTOModelsPropios { }
namespace CALREREL_licencias { }
namespace BelteFen.Common { }
namespace FirmaXadesNetCore { }
namespace FirmaXadesNetCore.Signature { }
namespace FirmaXadesNetCore.Crypto { }
namespace DevExpress.XtraPrinting { }
namespace DevExpress.XtraReports.UI { }
// Imported by DocsController (.cs, .2) from other versions of the program; they hold none of its types.
namespace SolrelorNetCoreDataDTOs.Vista { }
namespace SolrelorAppNetCore { }
namespace SolrelorAppNetCore.DataContext { }
namespace BelteFen.Basicos { }
namespace BelteFen.Documentos { }
namespace BelteFen.Seguridad.Movil { }
namespace ZaldeVel.Options { }
