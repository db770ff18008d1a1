using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

// Members of V_OpRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_OpRepository
    {
        /// <summary>The orders (V_Op) of the condition: dates on Fecha, centres, articles and documents (series and number).</summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            string sql = "SELECT * FROM V_Op WHERE 1=1"
                + FilasServicio.FiltroCondicion(condicion, parametros, "Fecha", "Fk_centro", "Fk_articulo", "Fk_serie", "Numero")
                + " ORDER BY Fk_serie, Numero";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "V_Op";
            return ds;
        }

        /// <summary>
        /// The orders of the centre that can take markings: launched (opened) or partly closed, by
        /// priority and start date (as the copages to choose for a marking, Get_V_CopagesParaSeleccionMarcaje).
        /// </summary>
        public ObjGlobal Get_V_opsParaSeleccionMarcaje(int centro)
        {
            return FilasServicio.DataSetGlobal(variablesConexion, "V_Op",
                "SELECT * FROM V_Op WHERE Fk_centro = @centro AND Estado IN (@abierta, @cierreParcial) ORDER BY Prioridad, Fecha_inicio, Fk_serie, Numero",
                new SqlParameter("@centro", centro), new SqlParameter("@abierta", (byte)StatusOp.Opened), new SqlParameter("@cierreParcial", (byte)StatusOp.OpenedAndClosedParcial));
        }
    }
}
