/*
 * Reads article stock and pending-production needs and wraps each result in an ObjGlobal for the
 * caller. Each query method follows the same pattern: on success it serializes the list and sets
 * Estado to true. On any exception it sets Estado to false, builds Mensaje from the exception and
 * its inner message, records the exception and serializes an empty list.
 * Get_Lista_V_estoc_articulo opens and disposes its own Entities context, while the other two
 * queries use the repository's shared db context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Globales;
using BelteFen;
using CalreNix;
using Mapster;
using System.Data.Objects;
using System.Data.SqlClient;
namespace CalreNix
{
    public partial class V_estoc_articuloRepository
    {
        public ObjGlobal Get_Lista_V_estoc_articulo(InventarioCondicion cond)
        {
            ObjGlobal auxGlobal = new ObjGlobal();
            // Marks the result with the inventory data-grid operation before any query runs, so
            // both success and failure carry it.
            auxGlobal.opEspecial = OperacionEspecial.DataGrid_Inventario;

            List<V_estoc_articulo> listaV_estoc_articulo = new List<V_estoc_articulo>();
            try
            {

                // dataManager builds a new DataManager on every access; this context is disposed
                // when the using block ends.
                using (CalreNix.Entities Db = new Entities(dataManager.Variables.CadenaConexio))
                {
                    string sql = "EXEC [sp_Get_V_estoc_articulo]  @Parametros = @articulos_param";
                    // All article codes go to the stored procedure as one string parameter,
                    // aggregated with a comma separator, not as one parameter per article.
                    var parametros = new[] { new SqlParameter("articulos_param", Funciones.GetAggregateList(cond.ListArticulos, ",")) };
                    // ToList reads every row while the context is still open; the filter below
                    // then works on memory only.
                    var lista = Db.ExecuteStoreQuery<V_estoc_articulo>(sql, parametros).ToList();



                    if (cond.SoloArticulosBajoMinimos)
                    {
                        // The comparison is strict, so with Estoc_minimo 10 a row with
                        // Cantidad_virtual_futura 9 is kept and one with 10 is dropped.
                        lista = lista.Where(x => x.Cantidad_virtual_futura < x.Estoc_minimo).ToList();
                    }

                    auxGlobal.Serializa(lista);
                    auxGlobal.Estado = true;
                    return auxGlobal;

                }


            }
            catch (System.Exception ex)
            {
                auxGlobal.Estado = false;
                auxGlobal.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return when present.
                auxGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxGlobal.AddException(ex);
                // The empty list is serialized so the caller still receives a list payload on
                // failure.
                auxGlobal.Serializa(listaV_estoc_articulo);
                return auxGlobal;
            }
        }

        /// <summary>
        /// Builds an OR condition over the field, for example ["A", "B'C"] gives " AND ( Articulo =
        /// 'A' OR  Articulo = 'B''C')". Single quotes are doubled, a null item yields '', and an
        /// empty list yields an empty string, so callers can append the result unconditionally.
        /// </summary>
        public string SqlArticulos(List<string> listaArticulos, string nombreCampo = "Articulo")
        {
            StringBuilder condicion = new StringBuilder();

            foreach (var item in listaArticulos)
            {
                string valor = item == null ? null : item.Replace("'", "''");
                // The parenthesis is opened only when the builder is still empty, that is, for the
                // first item.
                condicion.Append(string.IsNullOrEmpty(condicion.ToString()) ? string.Format(" AND ( {0} = '{1}'", nombreCampo, valor) : string.Format(" OR  {0} = '{1}'", nombreCampo, valor));
            }

            if (!string.IsNullOrEmpty(condicion.ToString()))
            {
                // The parenthesis is closed only if the first item opened it.
                condicion.Append(")");
            }

            return condicion.ToString();
        }

        public ObjGlobal NecesidadesTotales_GetListaArticulosCantidadesNecesariasYEstoc(InventarioCondicion cond)
        {
            ObjGlobal auxGlobal = new ObjGlobal();
            List<NecesidadesProductosLinea> listaLinea = new List<NecesidadesProductosLinea>();

            try
            {

                // 2021.03.09 Filtrar bien por Fechas a nivel de DB
                if (!cond.FechaInicio.HasValue)
                    cond.FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.ToDateTime();

                // Together with the default above, a missing end date becomes SQL Server's largest
                // datetime, so both Fecha bounds are always emitted. These defaults are written
                // into cond itself.
                if (!cond.FechaFin.HasValue)
                    cond.FechaFin = System.Data.SqlTypes.SqlDateTime.MaxValue.ToDateTime();



                StringBuilder ordenesSql = new StringBuilder();
                // Cantidad_estoc is always 0 here; only the planned production quantity is read as
                // the needed amount.
                ordenesSql.AppendLine("SELECT Fk_serie as Serie, Numero as Documento, Fk_centro, Fk_articulo, CAST(0 as Decimal) As Cantidad_estoc, Cantidad_prevista_prod as CantidadNecesaria");
                ordenesSql.AppendLine("FROM V_op_pendientes");
                ordenesSql.AppendLine("WHERE 1=1 AND Estado=0");
                ordenesSql.AppendLine("AND Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()));
                ordenesSql.AppendLine("AND Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()));



                var parametros = new List<SqlParameter>();

                if (cond.ListArticulos.Any())
                {
                    var condicionesArticulo = new List<string>();
                    foreach (var articulo in cond.ListArticulos)
                    {
                        // Names are numbered by the shared parameter count, so articles and series
                        // never collide: two articles give @art0 and @art1, then the first series
                        // gives @sn2.
                        string nombreParam = "@art" + parametros.Count;
                        condicionesArticulo.Add("Fk_articulo = " + nombreParam);
                        // The cast to object lets ?? replace a null article with an empty string.
                        parametros.Add(new SqlParameter(nombreParam, (object)articulo ?? string.Empty));
                    }
                    ordenesSql.AppendLine(" AND ( " + string.Join(" OR ", condicionesArticulo) + ")");
                }

                if (cond.ListaSerieNumero.Any())
                {
                    var nombresSerieNumero = new List<string>();
                    foreach (var serieNumero in cond.ListaSerieNumero)
                    {
                        string nombreParam = "@sn" + parametros.Count;
                        nombresSerieNumero.Add(nombreParam);
                        parametros.Add(new SqlParameter(nombreParam, (object)serieNumero.SerieNumeroGuionString ?? string.Empty));
                    }

                    // Each order key is rebuilt as series, a hyphen and the number (series A,
                    // number 15 gives "A-15") and matched against SerieNumeroGuionString.
                    ordenesSql.AppendLine("AND Fk_serie + '-' + CAST(Numero as varchar) IN (" + string.Join(", ", nombresSerieNumero) + ")");
                }

                // Uses the repository's lazily created shared context; the rows are read once, at
                // ToList below.
                var listaNecesidades = db.ExecuteStoreQuery<NecesidadesLinea>(ordenesSql.ToString(), parametros.ToArray());


                auxGlobal.Serializa(listaNecesidades.ToList());
                auxGlobal.Estado = true;
                return auxGlobal;

            }
            catch (System.Exception ex)
            {
                auxGlobal.Estado = false;
                auxGlobal.Mensaje = ex.Message;
                auxGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxGlobal.AddException(ex);
                auxGlobal.Serializa(listaLinea);
                return auxGlobal;
            }
        }

        public ObjGlobal Get_EstocsMinimosNecesidades(OpcionesEstocMinimoCantidadEnum opcion)
        {
            ObjGlobal auxGlobal = new ObjGlobal();
            List<NecesidadesProductosLinea> listaLinea = new List<NecesidadesProductosLinea>();
            try
            {

                StringBuilder ordenesSql = new StringBuilder();
                // EstocFisico compares physical Cantidad, and every other option compares
                // Cantidad_disponible; both are strictly below estoc_minimo.
                if (opcion == OpcionesEstocMinimoCantidadEnum.EstocFisico)
                {
                    ordenesSql.Append("SELECT * FROM V_estoc_articulo WHERE Cantidad<estoc_minimo");
                }
                else
                {
                    ordenesSql.Append("SELECT * FROM V_estoc_articulo WHERE Cantidad_disponible<estoc_minimo");
                }



                // Maps view rows to need lines, copying stock, reserved, ordered and production
                // quantities. ToList runs inside the try, so query errors reach the catch.
                listaLinea = db.ExecuteStoreQuery<V_estoc_articulo>(ordenesSql.ToString())
                    .Select(x => new NecesidadesProductosLinea()
                      {
                          Fk_articulo = x.Articulo,
                          Cantidad_estoc = x.Cantidad,
                          Cantidad_pendiente_pedidos_venta = x.C_reservada_venta,
                          Cantidad_pedida_a_proveedor = x.C_pedida_a_prov,
                          Cantidad_reservada_produccion = x.C_reservada_produccion,
                          Cantidad_en_produccion = x.C_prevista_prod,

                          Cantidad_disponible = x.Cantidad_disponible,
                          Cantidad_virtual_futura = x.Cantidad_virtual_futura,
                          Estoc_maximo = x.Estoc_maximo,
                          Estoc_minimo = x.Estoc_minimo
                      }).ToList();


                auxGlobal.Serializa(listaLinea);
                auxGlobal.Estado = true;
                return auxGlobal;

            }
            catch (System.Exception ex)
            {
                auxGlobal.Estado = false;
                auxGlobal.Mensaje = ex.Message;
                auxGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxGlobal.AddException(ex);
                auxGlobal.Serializa(listaLinea);
                return auxGlobal;
            }
        }
    }
}
