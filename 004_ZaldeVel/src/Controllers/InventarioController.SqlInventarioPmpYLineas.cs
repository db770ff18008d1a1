/*
 * Builds the SQL text for inventory and weighted-average-cost (PMP) queries, and runs an inventory
 * query to turn its rows into grouped detail lines. getSqlInventarioPmp turns dates, centre,
 * warehouse, lot and article filters into WHERE fragments that start with " AND". It places them
 * into class-level format templates and returns three SQL strings through out parameters.
 * GetLineasInventario takes a finished SQL string and runs it on the shared dapperConn connection.
 * It merges rows that share a grouping key, summing quantities and amounts and copying descriptive
 * fields from the first row.
 */
using BelteFen;
using AppFunciones;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Dynamic;
using static AppFunciones.Funciones;

namespace ZaldeVel.Controllers
{
    public partial class InventarioController : ControllerBase
    {
        /// <summary>
        /// Every fragment is built before any template is chosen, so all filters apply whichever
        /// branch runs. The template placeholders are positional: {0}, {1} and so on take the
        /// arguments in the order passed to string.Format, so reordering those arguments changes
        /// which filter lands where.
        /// </summary>
        private void getSqlInventarioPmp(out string sqlInventario, out string sqlPmp,out string sqlPmpLote, int? fkCentro, List<string> articulos, List<string> almacenes, List<string> lotes,
            DateTime fechaDesde, DateTime fechaHasta, DateTime fechaInicioInventario, TiposEstadosConsultaArticulosEnum estadoArticulos,
            EstadoArticuloInventariosConsultaEnum estadoArticulosInventario,  List<byte> ListFormatosAlmacen,
            bool POR_LOTES = false, bool AgruparPorLoteEtiqueta = false, string articuloEmpiezaPor = "",string suministrador = "",DateTime? ajustesFechaDesde = null,DateTime? ajustesFechaHasta = null)
        {
            // racumNoLotes and racumConLotes select movements before the period (opening stock).
            // rperiodo selects movements inside the period. racumPmp runs from inventory start to
            // fechaHasta, and racumPmpaux only up to fechaHasta. filtros restricts articles, and
            // rajustes limits the adjustment window.
            string racumNoLotes = string.Empty;
            string racumPmp = string.Empty;
            string racumConLotes = string.Empty;
            string rperiodo = string.Empty;
            string racumPmpaux = string.Empty;
            string filtros = string.Empty;
            string rajustes = string.Empty;

            // Both bounds go through the day-boundary helpers before any fragment is written, so
            // every fragment below uses the adjusted values.
            fechaDesde = FechaConHoraMinima(fechaDesde);
            fechaHasta = FechaConHoraMaxima(fechaHasta);

            // The SQL Server minimum date serves as the "no inventory start" value; with it, no
            // fragment gets an inventory-start lower bound.
            if (fechaInicioInventario != SqlDateTime.MinValue.Value)
            {
                if (fechaInicioInventario.Date == fechaDesde.Date)
                {
                    //añado un segundo a la hora de inicio. estaba dando problemas en el reprocesamiento de movimientos
                    //si el inicio de inventario era a las 00:00:00 y el movimientos más antiguo era del 01/10/2019 a las 00:00:00
                    //esto sólo ocurre cuando el inicio de inventario y la fecha desde son iguales
                    fechaDesde = fechaInicioInventario.AddSeconds(1);
                }
                // Only the cumulative fragments get this lower bound; rperiodo and racumPmpaux do
                // not. Style 103 in convert reads day/month/year, so ToString() must produce that
                // order.
                racumPmp += " AND Fecha_hora >= convert(datetime, '" + fechaInicioInventario.ToString() + "', 103)";
                racumNoLotes += " AND Fecha_hora >= convert(datetime, '" + fechaInicioInventario.ToString() + "', 103)";
                racumConLotes += " AND Fecha_hora >= convert(datetime, '" + fechaInicioInventario.ToString() + "', 103)";
            }

            // Example: if inventory starts on day 1 at 00:00:00 and fechaDesde is the same day,
            // fechaDesde becomes 00:00:01. A movement stamped at 00:00:00 then falls in the
            // opening-stock range (>= start and < 00:00:01) instead of the period.
            if (fechaDesde != DateTime.MinValue && fechaDesde != SqlDateTime.MinValue.Value)
            {
                racumNoLotes += " AND Fecha_hora < convert(datetime, '" + fechaDesde.ToString() + "', 103)";
                racumConLotes += " AND Fecha_hora < convert(datetime, '" + fechaDesde.ToString() + "', 103)";
                rperiodo += "AND Fecha_hora >= convert(datetime, '" + fechaDesde.ToString() + "', 103)";
            }
            else
            {
                // Without a period start, rperiodo keeps no lower bound, and the opening-stock
                // fragments are confined to dates before 1900.
                racumNoLotes += " AND Fecha_hora < convert(datetime, '01/01/1900', 103)";
                racumConLotes += " AND Fecha_hora < convert(datetime, '01/01/1900', 103)";
            }

            // Only a real end date adds upper bounds. The opening-stock fragments never need one
            // because they already stop before fechaDesde.
            if (fechaHasta != DateTime.MaxValue)
            {
                fechaHasta = FechaConHoraMaxima(fechaHasta);
                rperiodo += " AND Fecha_hora <= convert(datetime, '" + fechaHasta.ToString() + "', 103)";
                rperiodo += " AND Fecha_hora <= convert(datetime, '" + fechaHasta.ToString() + "', 103)";
                racumPmp += " AND Fecha_hora <= convert(datetime, '" + fechaHasta.ToString() + "', 103)";
                racumPmpaux += " AND Fecha_hora <= convert(datetime, '" + fechaHasta.ToString() + "', 103)";
            }

            // filtros starts with WHERE 1=1 so each optional condition can be appended with AND.
            // It refers to the aliases V_ArticulosNombre, T and ALM, which the templates must
            // provide. Unlike the movement fragments, it filters articles.
            filtros = " WHERE 1=1";
            if (suministrador.HasValue())
            {
                filtros += " AND V_ArticulosNombre.Fk_proveedor_habitual='" + suministrador.Replace("'", "''") + "'";
            }
            if (articulos.Any())
            {
                // The IN list is sorted, each single quote is doubled, each value is quoted, and
                // the leading comma is trimmed. Example: ["B", "A'x"] gives 'A''x','B'. A null
                // entry becomes ''.
                var auxListIn = articulos.OrderBy(c => c).Aggregate(string.Empty, (current, s) => current + (",'" + s?.Replace("'", "''") + "'")).TrimStart(',');
                filtros += " AND T.Articulo in (" + auxListIn + ")";
            }
            if (articuloEmpiezaPor.HasValue())
            {
                // The prefix gets a trailing % for a starts-with match; any % or _ inside it keeps
                // its LIKE meaning.
                filtros += " AND T.Articulo LIKE '" + articuloEmpiezaPor.Replace("'", "''") + "%'";
            }
            // NoMostrar adds no state filter. Any other value is cast to int and compared with
            // Estado, so its numeric value must equal the stored state code.
            if (estadoArticulos != TiposEstadosConsultaArticulosEnum.NoMostrar)
            {
                // This option expands into an OR over the BelteFen article states instead of a
                // single comparison.
                if (estadoArticulos == TiposEstadosConsultaArticulosEnum.ActivosPendienteDeActivar)
                {
                    filtros += " AND (V_ArticulosNombre.Estado =" + (int) BelteFen.EstadosArticulosEnum.Activo + " OR V_ArticulosNombre.Estado =" + (int) BelteFen.EstadosArticulosEnum.PendienteActivar + " OR V_ArticulosNombre.Estado =" + (int) BelteFen.EstadosArticulosEnum.PendienteActivar + ")";
                }
                else
                {
                    filtros += " AND V_ArticulosNombre.Estado =" + (int) estadoArticulos;
                }
            }
            if (estadoArticulosInventario != EstadoArticuloInventariosConsultaEnum.Todos)
            {
                if (estadoArticulosInventario == EstadoArticuloInventariosConsultaEnum.SinInventariar)
                {
                    filtros += " AND V_ArticulosNombre.Estado_inventario =" + (int) EstadoArticuloInventariosConsultaEnum.SinInventariar + " ";
                }
                else if (estadoArticulosInventario == EstadoArticuloInventariosConsultaEnum.Inventariable)
                {
                    filtros += " AND V_ArticulosNombre.Estado_inventario =" + (int)EstadoArticuloInventariosConsultaEnum.Inventariable + "";
                }
            }
            // Centre, warehouse and lot go into the movement fragments, not filtros, so they
            // select movements rather than articles. Example: fkCentro 3 appends " AND fk_centro
            // =3".
            if (fkCentro != null)
            {
                racumPmp += " AND fk_centro =" + fkCentro;
                racumPmpaux += " AND fk_centro =" + fkCentro;
                racumNoLotes += " AND fk_centro =" + fkCentro;
                racumConLotes += " AND fk_centro =" + fkCentro;
                rperiodo += " AND fk_centro =" + fkCentro;
            }
            if (almacenes.Any())
            {
                var auxListIn = almacenes.OrderBy(c => c).Aggregate(string.Empty, (current, s) => current + (",'" + s?.Replace("'", "''") + "'")).TrimStart(',');
                racumPmp += " AND Almacen in (" + auxListIn + ")";
                racumPmpaux += " AND Almacen in (" + auxListIn + ")";
                racumNoLotes += " AND Almacen in (" + auxListIn + ")";
                racumConLotes += " AND Almacen in (" + auxListIn + ")";
                rperiodo += " AND Almacen in (" + auxListIn + ")";
            }
            if (lotes.Any())
            {
                var auxListIn = lotes.OrderBy(c => c).Aggregate(string.Empty, (current, s) => current + (",'" + s?.Replace("'", "''") + "'")).TrimStart(',');
                racumPmp += " AND Lote in (" + auxListIn + ")";
                racumPmpaux += " AND Lote in (" + auxListIn + ")";
                racumNoLotes += " AND Lote in (" + auxListIn + ")";
                racumConLotes += " AND Lote in (" + auxListIn + ")";
                rperiodo += " AND Lote in (" + auxListIn + ")";
            }
            // Warehouse formats are matched on the ALM alias inside filtros.
            if (ListFormatosAlmacen.Any())
            {
                filtros += " AND ALM.formato_almacen in (" + AppFunciones.Funciones.GetAggregateListSql(ListFormatosAlmacen, false) + ")";
            }

            // With neither adjustment bound, 1=0 makes the adjustment condition match nothing.
            // With one bound, only that side is limited. Example: only ajustesFechaDesde gives "
            // AND Fecha_hora >= …" with no upper limit.
            if (!ajustesFechaDesde.HasValue && !ajustesFechaHasta.HasValue) // no se muestran ajustes
            {
                rajustes = " AND 1=0";
            }

            if (ajustesFechaDesde.HasValue)
            {
                rajustes += " AND Fecha_hora >= " + DTSqlServerHoraMin(ajustesFechaDesde.ToDateTime());
            }

            if (ajustesFechaHasta.HasValue)
            {
                rajustes += " AND Fecha_hora <= " + DTSqlServerHoraMax(ajustesFechaHasta.ToDateTime());
            }

            // Of the inventory templates, only SQL_INVENTARIO_LOTES receives rajustes. The
            // lot-label template gets four arguments, and the plain lot template gets five.
            if (POR_LOTES)
            {
                if (AgruparPorLoteEtiqueta)
                {
                    sqlInventario = string.Format(SQL_INVENTARIO_LOTES_ETIQUETA, racumNoLotes, rperiodo, filtros, racumPmpaux);
                }
                else
                {
                    sqlInventario = string.Format(SQL_INVENTARIO_LOTES, racumNoLotes, rperiodo, filtros, racumPmpaux, rajustes);
                }
            }
            else
            {
                // fd becomes the last day of opening stock, and the template receives it as
                // yyyyMMdd. Example: fechaDesde on the 15th gives fd on the 14th, even after the
                // one-second shift. The minimum dates skip AddDays(-1), which would step below the
                // SQL Server range.
                var fd = fechaDesde == DateTime.MinValue ? SqlDateTime.MinValue.Value : fechaDesde;
                if (fechaDesde != DateTime.MinValue && fechaDesde != SqlDateTime.MinValue.Value)
                {
                    fd = fechaDesde.AddDays(-1).ToDateTimeHoraMaxima();
                }
                sqlInventario = string.Format(SQL_INVENTARIO, racumNoLotes, rperiodo, filtros, fechaHasta.ToString("yyyyMMdd"), fd.ToString("yyyyMMdd"));
            }
            // The PMP queries are always built, even when POR_LOTES is off. They combine opening
            // stock (racumConLotes) with the inventory-start-to-end range (racumPmp).
            sqlPmp = string.Format(SQL_GET_PMP, racumConLotes, racumPmp);
            
            // The per-lot PMP template follows AgruparPorLoteEtiqueta alone, independently of
            // POR_LOTES.
            if (AgruparPorLoteEtiqueta)
            {
                sqlPmpLote = string.Format(SQL_GET_PMP_LOTE_ETIQUETA, racumConLotes, racumPmp);
            }
            else
            {
                sqlPmpLote = string.Format(SQL_GET_PMP_LOTE, racumConLotes, racumPmp);
            }
        }
        

        /// <summary>
        /// Runs the query with a 600-second command timeout and maps each row to LineasInventario.
        /// Rows with the same key become one DTO. Quantities and amounts are summed, and prices,
        /// weights and descriptions come from the group's first row. If those fields differ within
        /// a group, the SQL row order decides which value is kept.
        /// </summary>
        private List<InventarioLineaDetailDto> GetLineasInventario(string sql, FiltroInventario filtro)
        {
            // Lote is left out of the key, so lots sharing a label merge. Example: rows for lots
            // L1 and L2 with label E and final quantities 5 and 3 give one line for E with
            // CantidadFinal 8 and an empty Lote.
            if (filtro.AgruparLoteEtiqueta)
            {
                var data = dapperConn.Query<LineasInventario>(sql, commandTimeout: 600)
                    .GroupBy(x => new { x.Articulo, x.NombreArticulo, x.GruposArticulo, x.NombresGruposArticulos, x.Codigo_grupo_habitual, x.Desc_grupo_habitual, x.Centro, x.CentroDescripcion, x.Almacen, x.AlmacenDescripcion, x.Lote_etiqueta, x.Añada })
                    .Select(x => new InventarioLineaDetailDto
                    {
                        CodigoArticulo = x.Key.Articulo,
                        NombreArticulo = x.First().NombreArticulo,
                        GruposArticulo = x.First().GruposArticulo,
                        NombresGruposArticulos = x.First().NombresGruposArticulos,
                        Codigo_grupo_habitual = x.First().Codigo_grupo_habitual,
                        Desc_grupo_habitual = x.First().Desc_grupo_habitual,
                        CantidadEntradas = x.Sum(y => y.Cantidad_entradas),
                        CantidadEntradasOtros = x.Sum(y => y.Cantidad_entradas_otros),
                        CantidadInicial = x.Sum(y => y.Cantidad_inicial),
                        CantidadFinal = x.Sum(y => y.Cantidad_final),
                        CantidadSalidas = x.Sum(y => y.Cantidad_salidas),
                        CantidadSalidasOtros = x.Sum(y => y.Cantidad_salidas_otros),
                        ImporteEntradas = x.Sum(y => y.Importe_entradas),
                        ImporteSalidas = x.Sum(y => y.Importe_salidas),
                        Fk_centro = x.Key.Centro,
                        CentroDescripcion = x.Key.CentroDescripcion,
                        Fk_almacen = x.Key.Almacen,
                        AlmacenDescripcion = x.Key.AlmacenDescripcion,
                        Lote = string.Empty,
                        Lote_etiqueta = x.Key.Lote_etiqueta,
                        Añada = x.Key.Añada,
                        PrecioUltimaCompra = x.First().PrecioUltimaCompra,
                        UltPrecioAlbaranOFactura = x.First().UltPrecioAlbaranOFactura,
                        PrecioUltimaCompraGeneral = x.First().PrecioUltimaCompraGeneral,
                        PrecioUltimaCompra_Inicial = x.First().PrecioUltimaCompra_Inicial,
                        UltPrecioAlbaranOFactura_Inicial = x.First().UltPrecioAlbaranOFactura_Inicial,
                        PrecioUltimaCompraGeneral_Inicial = x.First().PrecioUltimaCompraGeneral_Inicial,
                        Peso_neto = x.First().Peso_neto,
                        No_incluir_pesos_listados = x.First().No_incluir_pesos_listados,
                        Capacidad = x.First().Capacidad,
                        Articulo_deposito = x.First().Articulo_deposito,

                        Desc_do = x.First().Desc_do,
                        Descripcion_abreviada = x.First().Descripcion_abreviada,
                        Fito_registro = x.First().Fito_registro,

                    }).ToList();

                return data;
            }
            else
            {
                // The key includes Lote, so lines stay per lot; rows that still repeat a full key
                // are summed into one line.
                var data = dapperConn.Query<LineasInventario>(sql, commandTimeout: 600)
                    .GroupBy(x => new { x.Articulo, x.NombreArticulo, x.GruposArticulo, x.NombresGruposArticulos, x.Codigo_grupo_habitual, x.Desc_grupo_habitual, x.Centro, x.CentroDescripcion, x.Almacen, x.AlmacenDescripcion, x.Lote, x.Lote_etiqueta, x.Añada })
                    .Select(x => new InventarioLineaDetailDto
                    {
                        CodigoArticulo = x.Key.Articulo,
                        NombreArticulo = x.First().NombreArticulo,
                        GruposArticulo = x.First().GruposArticulo,
                        NombresGruposArticulos = x.First().NombresGruposArticulos,
                        Codigo_grupo_habitual = x.First().Codigo_grupo_habitual,
                        Desc_grupo_habitual = x.First().Desc_grupo_habitual,
                        CantidadEntradas = x.Sum(y => y.Cantidad_entradas),
                        CantidadEntradasOtros = x.Sum(y => y.Cantidad_entradas_otros),
                        CantidadInicial = x.Sum(y => y.Cantidad_inicial),
                        CantidadFinal = x.Sum(y => y.Cantidad_final),
                        CantidadSalidas = x.Sum(y => y.Cantidad_salidas),
                        CantidadSalidasOtros = x.Sum(y => y.Cantidad_salidas_otros),
                        ImporteEntradas = x.Sum(y => y.Importe_entradas),
                        ImporteSalidas = x.Sum(y => y.Importe_salidas),
                        Fk_centro = x.Key.Centro,
                        CentroDescripcion = x.Key.CentroDescripcion,
                        Fk_almacen = x.Key.Almacen,
                        AlmacenDescripcion = x.Key.AlmacenDescripcion,
                        Lote = x.Key.Lote,
                        Lote_etiqueta = x.Key.Lote_etiqueta,
                        Añada = x.Key.Añada,
                        PrecioUltimaCompra = x.First().PrecioUltimaCompra,
                        UltPrecioAlbaranOFactura = x.First().UltPrecioAlbaranOFactura,
                        PrecioUltimaCompraGeneral = x.First().PrecioUltimaCompraGeneral,
                        PrecioUltimaCompra_Inicial = x.First().PrecioUltimaCompra_Inicial,
                        UltPrecioAlbaranOFactura_Inicial = x.First().UltPrecioAlbaranOFactura_Inicial,
                        PrecioUltimaCompraGeneral_Inicial = x.First().PrecioUltimaCompraGeneral_Inicial,
                        Peso_neto = x.First().Peso_neto,
                        No_incluir_pesos_listados = x.First().No_incluir_pesos_listados,
                        Capacidad = x.First().Capacidad,
                        Articulo_deposito = x.First().Articulo_deposito,

                        Desc_do = x.First().Desc_do,
                        Descripcion_abreviada = x.First().Descripcion_abreviada,
                        Fito_registro = x.First().Fito_registro,

                    }).ToList();

                return data;
            }
        }

    }

}
