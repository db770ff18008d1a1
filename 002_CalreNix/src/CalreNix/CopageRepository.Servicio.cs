using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

// Members of CopageRepository that the service (005) calls.
namespace CalreNix
{
    public partial class CopageRepository
    {
        /// <summary>The copages (V_Copages) of the condition (dates on Fecha, centres) and their lines (V_CopagesLineas).</summary>
        public DataSet GetDataSetByCondiciones(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            string filtro = FilasServicio.FiltroCondicion(condicion, parametros, "Fecha", "Fk_centro");
            string sql = "SELECT * FROM V_Copages WHERE 1=1" + filtro + " ORDER BY Fk_serie, Numero;\r\n"
                + "SELECT * FROM V_CopagesLineas WHERE Fk_cabecera IN (SELECT Id FROM V_Copages WHERE 1=1" + filtro + ")";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "V_Copages";
            ds.Tables[1].TableName = "V_CopagesLineas";
            return ds;
        }
        /// <summary>
        /// Saves an operation of feeding or processing a copage made from the marking screens. The
        /// operation's data (DTO_Copage_alimentar_procesar_operacion) are defined nowhere in the tree
        /// and no code makes copage lines with their movements, so there is nothing to build it on.
        /// </summary>
        public ObjGlobal Marcajes_GuardarOperacionCopage(DTO_Copage_alimentar_procesar_operacion operacion)
        {
            throw new NotImplementedException("Marcajes_GuardarOperacionCopage: los datos de la operación de copage no están definidos en el código");
        }
    }
}
