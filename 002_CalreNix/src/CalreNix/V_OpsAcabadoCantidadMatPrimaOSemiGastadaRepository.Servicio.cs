using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

// Members of V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository
    {
        /// <summary>
        /// True (main slot) when an order with closures in the period made more litres (real
        /// quantity by the article's capacity) than the litres of the component lots it spent (each
        /// lot's quantity by its article's capacity: the raw material or semi-finished liquids); the
        /// orders found go in the auxiliary slot (dataset).
        /// </summary>
        public ObjGlobal HayMasLitrosFacbricadosQueGastadosByPeriodo(InventarioCondicion condicion)
        {
            var resultado = new ObjGlobal();
            try
            {
                var parametros = new List<SqlParameter>();
                string filtroCierres = FilasServicio.FiltroCondicion(condicion, parametros, "C.Fecha");
                string sql = @"SELECT * FROM (
                        SELECT Op.Id, Op.Fk_serie, Op.Numero, Op.Fk_articulo,
                            Op.Cantidad_real * ISNULL(A.Capacidad, 0) AS Litros_fabricados,
                            ISNULL((SELECT SUM(R.Cantidad * ISNULL(AC.Capacidad, 0)) FROM Op_componentes_lotes_real R
                                INNER JOIN Articulos AC ON AC.Codigo = R.Fk_articulo_componente WHERE R.Fk_op = Op.Id), 0) AS Litros_gastados
                        FROM Op INNER JOIN Articulos A ON A.Codigo = Op.Fk_articulo
                        WHERE Op.Id IN (SELECT C.Fk_op FROM Op_cierres C WHERE 1=1" + filtroCierres + @")
                    ) T WHERE T.Litros_fabricados > T.Litros_gastados ORDER BY T.Fk_serie, T.Numero";
                DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
                ds.Tables[0].TableName = "Ops";
                resultado.Serializa(ds.Tables[0].Rows.Count > 0);
                resultado.SerializaAux(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }
    }
}
