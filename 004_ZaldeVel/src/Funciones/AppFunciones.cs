using System.Data;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json;

// Program 1 reaches the shared helpers of Globales (AppFunciones.Funciones, Globales.Extensores)
// under several names. The csproj aliases Funciones and Extensores and imports the extension
// methods for every file; the names below are the ones that must exist as types or namespaces.

namespace ZaldeVel.AppFunciones
{
    /// <summary>
    /// AppFunciones.Funciones as seen from the ZaldeVel namespaces (where this namespace hides the
    /// global one): the shared helpers plus the ones that need program 1's packages.
    /// </summary>
    public class Funciones : global::AppFunciones.Funciones
    {
        /// <summary>
        /// The tables of a data set as JSON, one array of row objects per table name:
        /// {"Tabla":[{"Columna":valor,...}]}, the form Json.NET reads back into a DataSet.
        /// </summary>
        public static string SerializeDataSetToJson(DataSet dataSet) => JsonConvert.SerializeObject(dataSet);

        /// <summary>The text GZip-compressed as UTF-8 and written in Base64; null gives null.</summary>
        public static string CompressString(string texto)
        {
            if (texto == null) return null;
            using var salida = new MemoryStream();
            using (var gzip = new GZipStream(salida, CompressionLevel.Optimal, leaveOpen: true))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(texto);
                gzip.Write(bytes, 0, bytes.Length);
            }
            return Convert.ToBase64String(salida.ToArray());
        }
    }

    /// <summary>AppFunciones.Extensores as seen from the ZaldeVel namespaces: the members called through this name.</summary>
    public static class Extensores
    {
        public static bool ToBool(object value) => global::Globales.Extensores.ToBool(value);

        public static decimal ToDecimal(object value) => global::Globales.Extensores.ToDecimal(value);

        public static object GetPropiedadReflex(object obj, string propiedad) => global::Globales.Extensores.GetPropiedadReflex(obj, propiedad);
    }
}

namespace ZaldeVel.bases
{
    /// <summary>AppFunciones as the CRUD bases use it: its helpers and the timeout of their catalogue queries.</summary>
    public static class AppFunciones
    {
        /// <summary>Seconds a query on the catalogue views (sys.*) of the base controllers may run.</summary>
        public static int TiempoEsperaConsultasMaestras { get; set; } = 30;

        public class Funciones : ZaldeVel.AppFunciones.Funciones
        {
        }
    }
}

namespace AppFunciones
{
    /// <summary>
    /// Named by `using static AppFunciones.Extensores`; the extension methods themselves are
    /// Globales.Extensores, imported for every file of program 1 by the csproj.
    /// </summary>
    public static class Extensores
    {
    }
}

namespace SolrelorFunciones
{
    /// <summary>SolrelorFunciones.Funciones: the shared helpers; the ones below are declared here for `using static`.</summary>
    public class Funciones : ZaldeVel.AppFunciones.Funciones
    {
        public static new string DTSqlServer(DateTime fecha) => global::AppFunciones.Funciones.DTSqlServer(fecha);

        public static new string DTSqlServerHoraMin(DateTime fecha) => global::AppFunciones.Funciones.DTSqlServerHoraMin(fecha);

        public static new string DTSqlServerHoraMax(DateTime fecha) => global::AppFunciones.Funciones.DTSqlServerHoraMax(fecha);
    }

    /// <summary>SolrelorFunciones.Extensores: the members called through this name.</summary>
    public static class Extensores
    {
        public static bool HasValue(string value) => global::Globales.Extensores.HasValue(value);
    }
}
