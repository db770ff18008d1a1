using Globales;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

// Members of V_AlbLiqLinParametrosFijosSociosColumnasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_AlbLiqLinParametrosFijosSociosColumnasRepository
    {
        /// <summary>The harvest note lines with the partners' columns of the condition: dates on Fecha and documents (series and number).</summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            string sql = "SELECT * FROM V_AlbLiqLinParametrosFijosSociosColumnas WHERE 1=1"
                + FilasServicio.FiltroCondicion(condicion, parametros, "Fecha", null, null, "Serie", "Numero")
                + " ORDER BY Serie, Numero";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "V_AlbLiqLinParametrosFijosSociosColumnas";
            return ds;
        }
    }
}
