/*
 * Reads and resets the stock movements behind inventories, and builds stock listings from them.
 * Movements of an inventory are matched by the 'AI' document type plus the inventory's series and
 * number, both when they are listed and when they are deleted. The two SQL listings share one
 * WHERE builder, which fills the same parameter list the caller then passes to
 * MovimientoRepository.DataSetH24. The LINQ members share MovimientosCondicion, which adds one
 * filter per field the condition carries.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of Inventario_cabeceraRepository that the service (005) calls: the movements of an inventory (stock
// adjustment, SerieTipoDoc 'AI', series and number of the inventory), the stock listings of a filter and the
// movements of an inventory condition.
namespace CalreNix
{
    public partial class Inventario_cabeceraRepository
    {
        /// <summary>
        /// Document type of the movements an inventory generates; listing and deleting must use the
        /// same value or the deletion would miss what the listing shows.
        /// </summary>
        private const string SerieTipoDocAjusteInventario = "AI";

        /// <summary>
        /// Casts Context on each use, so every member works on the repository's own entity context.
        /// </summary>
        private Entities dbInventario => (Entities)Context;

        /// <summary>The stock movements the inventory of the series and number (SerieNumero) generated, by line.</summary>
        public ObjGlobal Inventario_GetInventarioMovs(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                SerieNumero serieNumero = obj.DeSerializa<SerieNumero>();
                // Serie_tipo_mov and Num_movimiento hold the inventory's series and number, so one
                // inventory's movements come back in line order.
                resultado.Serializa(dbInventario.V_Movimientos
                    .Where(x => x.SerieTipoDoc == SerieTipoDocAjusteInventario && x.Serie_tipo_mov == serieNumero.Serie && x.Num_movimiento == serieNumero.Numero)
                    .OrderBy(x => x.Linea).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                // Any failure, including a bad payload in obj, is put into the answer instead of
                // being thrown.
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Marks the inventory as not registered (its definitive update, user and date, is cleared) and deletes the stock
        /// movements it generated, in one transaction.
        /// </summary>
        public ObjGlobal MarcaRegistroYBorraMovimientos(Inventario_cabecera inventario)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Required scope with a one-hour timeout: the delete and the update below commit
                // together or not at all.
                using (var transaccion = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromHours(1)))
                {
                    // Serie is replaced by an empty string because ADO.NET treats a parameter
                    // whose Value is null as not supplied.
                    int borrados = dbInventario.ExecuteStoreCommand(
                        "DELETE FROM Movimientos WHERE SerieTipoDoc=@SerieTipoDoc AND Tipo_movimiento=@Serie AND Movimiento=@Numero",
                        new SqlParameter("@SerieTipoDoc", SerieTipoDocAjusteInventario), new SqlParameter("@Serie", inventario.Serie ?? string.Empty),
                        new SqlParameter("@Numero", inventario.Numero));
                    dbInventario.ExecuteStoreCommand(
                        "UPDATE Inventario_cabecera SET Fecha_actualizacion_definitiva=NULL, Usuario_actualizacion_definitiva=NULL WHERE Id=@Id",
                        new SqlParameter("@Id", inventario.Id));
                    // Complete must come after both commands; if either throws, the scope is
                    // disposed without it and the delete is rolled back.
                    transaccion.Complete();
                    resultado.Serializa(borrados);
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Stock by centre, warehouse, article and lot at the filter's end date, of the filter's centre, articles,
        /// warehouses, lots and groups; rows at zero only when MostrarValoresACero.
        /// </summary>
        public List<ArticuloLoteCantidadDTO> Inventario_GetDetalleEstocAlmacen(FiltroInventario filtro)
        {
            var parametros = new List<SqlParameter>();
            // Null warehouses and lots are grouped as '' so they merge with empty ones; ORDER BY 2
            // and 5 refer to those ISNULL columns by position.
            string sql = @"SELECT M.Fk_centro AS Centro, ISNULL(M.Almacen,'') AS Almacen, M.Articulo, MAX(M.Articulo_descripcion) AS Articulo_descripcion,
    ISNULL(M.Lote,'') AS Lote, MAX(M.Lote_etiqueta) AS Lote_etiqueta, SUM(ISNULL(M.Cantidad,0)) AS Cantidad
FROM V_Movimientos_estoc M WITH(NOLOCK)" + WhereFiltroInventario(filtro, parametros) + @"
GROUP BY M.Fk_centro, ISNULL(M.Almacen,''), M.Articulo, ISNULL(M.Lote,'')" +
                (filtro.MostrarValoresACero ? string.Empty : " HAVING SUM(ISNULL(M.Cantidad,0)) <> 0") + @"
ORDER BY M.Fk_centro, 2, M.Articulo, 5";
            // Every row is stamped with the end of the end day, the same bound
            // WhereFiltroInventario applies.
            DateTime hasta = Funciones.FechaConHoraMaxima(filtro.FechaHasta);
            var lineas = new List<ArticuloLoteCantidadDTO>();
            foreach (DataRow fila in MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray()).Tables[0].Rows)
            {
                lineas.Add(new ArticuloLoteCantidadDTO
                {
                    Centro = fila["Centro"] as int?,
                    Almacen = fila["Almacen"] as string,
                    Articulo = fila["Articulo"] as string,
                    Articulo_descripcion = fila["Articulo_descripcion"] as string,
                    Lote = fila["Lote"] as string,
                    Lote_etiqueta = fila["Lote_etiqueta"] as string,
                    Cantidad = fila["Cantidad"] as decimal?,
                    Fecha_hora = hasta
                });
            }
            return lineas;
        }

        /// <summary>
        /// Inventory by article group (the group marked habitual for inventories, else any of the article's): stock
        /// before the filter's start date, entries and exits between its dates and stock at its end date.
        /// </summary>
        public DataTable Inventario_GetInventarioGruposArticulos(FiltroInventario filtro)
        {
            // Added before WhereFiltroInventario runs, so the start date and its end date share
            // one list; the start is taken from midnight.
            var parametros = new List<SqlParameter> { new SqlParameter("@FechaDesdeGrupos", Funciones.FechaConHoraMinima(filtro.FechaDesde)) };
            // Each SUM splits the same movements by date. E.g. +10 before the start, then +5 and
            // -3 within the period give inicial 10, entradas 5, salidas 3 and final 12 (10+5-3).
            // Exits are reported as positive amounts.
            string sql = @"SELECT G.Codigo AS Codigo_grupo, G.Descripcion AS Descripcion_grupo,
    SUM(CASE WHEN M.Fecha_hora < @FechaDesdeGrupos THEN ISNULL(M.Cantidad,0) ELSE 0 END) AS Cantidad_inicial,
    SUM(CASE WHEN M.Fecha_hora >= @FechaDesdeGrupos AND M.Cantidad > 0 THEN M.Cantidad ELSE 0 END) AS Cantidad_entradas,
    SUM(CASE WHEN M.Fecha_hora >= @FechaDesdeGrupos AND M.Cantidad < 0 THEN -M.Cantidad ELSE 0 END) AS Cantidad_salidas,
    SUM(ISNULL(M.Cantidad,0)) AS Cantidad_final
FROM V_Movimientos_estoc M WITH(NOLOCK)
INNER JOIN (SELECT Codigo_articulo, Codigo_grupo, ROW_NUMBER() OVER (PARTITION BY Codigo_articulo ORDER BY ISNULL(Grupo_habitual_inventarios,0) DESC, Codigo_grupo) AS N
            FROM Articulos_agrupaciones) AG ON AG.Codigo_articulo = M.Articulo AND AG.N = 1
INNER JOIN Articulos_grupos G WITH(NOLOCK) ON G.Codigo = AG.Codigo_grupo" + WhereFiltroInventario(filtro, parametros) + @"
GROUP BY G.Codigo, G.Descripcion" +
                (filtro.MostrarValoresACero ? string.Empty : " HAVING SUM(ISNULL(M.Cantidad,0)) <> 0 OR SUM(CASE WHEN M.Fecha_hora >= @FechaDesdeGrupos THEN ABS(ISNULL(M.Cantidad,0)) ELSE 0 END) <> 0") + @"
ORDER BY G.Codigo";
            DataTable tabla = MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray()).Tables[0];
            tabla.TableName = "InventarioGruposArticulos";
            return tabla;
        }

        /// <summary>WHERE of the stock movements (alias M) up to the filter's end date, with its lists as parameters.</summary>
        private static string WhereFiltroInventario(FiltroInventario filtro, List<SqlParameter> parametros)
        {
            // The end-date bound is always present, so the returned WHERE is never empty. Its
            // parameter names are fixed, so it can be called only once per parameter list.
            var partes = new List<string> { "M.Fecha_hora <= @FechaHasta" };
            parametros.Add(new SqlParameter("@FechaHasta", Funciones.FechaConHoraMaxima(filtro.FechaHasta)));
            if (filtro.FkCentro.HasValue) { partes.Add("M.Fk_centro = @Centro"); parametros.Add(new SqlParameter("@Centro", filtro.FkCentro.Value)); }
            // A prefix search: the text is followed by the SQL wildcard.
            if (!string.IsNullOrEmpty(filtro.ArticuloEmpiezaPor)) { partes.Add("M.Articulo LIKE @Empieza"); parametros.Add(new SqlParameter("@Empieza", filtro.ArticuloEmpiezaPor + "%")); }
            partes.Add(MovimientoRepository.ListaParametrosH24("M.Articulo", "Art", filtro.Articulos, parametros));
            partes.Add(MovimientoRepository.ListaParametrosH24("M.Almacen", "Alm", filtro.Almacenes, parametros));
            partes.Add(MovimientoRepository.ListaParametrosH24("M.Lote", "Lot", filtro.ListLotes, parametros));
            // An empty string means no groups were given, so no subquery is added.
            string grupos = MovimientoRepository.ListaParametrosH24("Codigo_grupo", "Gru", filtro.GruposArticulos, parametros);
            if (grupos.Length > 0)
                partes.Add("M.Articulo IN (SELECT Codigo_articulo FROM Articulos_agrupaciones WHERE " + grupos + ")");
            if (filtro.SinArticulosDesposito)
                partes.Add("M.Articulo NOT IN (SELECT Codigo FROM Articulos WHERE ISNULL(Articulo_deposito,0) = 1)");
            // Drops the empty fragments of lists that were not given, so no stray AND is joined
            // in.
            partes.RemoveAll(string.IsNullOrEmpty);
            return " WHERE " + string.Join(" AND ", partes);
        }

        /// <summary>Stock of the condition's articles, warehouses and centre before its start date (0 when it has none).</summary>
        public decimal Inventario_GetCantidadInicialByCondiciones(InventarioCondicion condicion)
        {
            // Without a start date there is no before-period, so the opening stock is 0.
            if (condicion.FechaInicio == null)
                return 0;
            DateTime desde = Funciones.FechaConHoraMinima(condicion.FechaInicio.Value);
            // Date bounds are skipped (conFechas false) and only the before-start bound is
            // applied. The sum is null when nothing matches, so ?? turns it into 0.
            return MovimientosCondicion(condicion, false).Where(x => x.Fecha_hora < desde).Sum(x => x.Cantidad) ?? 0;
        }

        /// <summary>The stock movements of the condition (dates, centre, articles, warehouses, article start and groups), by date and line.</summary>
        public List<V_Movimientos> Inventario_GetMovimientos(InventarioCondicion condicion)
        {
            // The same query as the count below, so a list and its count always agree for one
            // condition.
            return MovimientosCondicion(condicion, true).OrderBy(x => x.Fecha_hora).ThenBy(x => x.Linea).ToList();
        }

        /// <summary>How many stock movements the condition has.</summary>
        public int Inventario_GetMovimientos_Count(InventarioCondicion condicion)
        {
            return MovimientosCondicion(condicion, true).Count();
        }

        /// <summary>
        /// Builds a query that has not run yet; each filter is ANDed on. Values are copied into
        /// locals so the query captures them and not the condition. With conFechas false the start
        /// and end dates are left out.
        /// </summary>
        private IQueryable<V_Movimientos> MovimientosCondicion(InventarioCondicion condicion, bool conFechas)
        {
            IQueryable<V_Movimientos> query = dbInventario.V_Movimientos;
            if (conFechas && condicion.FechaInicio.HasValue)
            {
                DateTime desde = Funciones.FechaConHoraMinima(condicion.FechaInicio.Value);
                query = query.Where(x => x.Fecha_hora >= desde);
            }
            if (conFechas && condicion.FechaFin.HasValue)
            {
                DateTime hasta = Funciones.FechaConHoraMaxima(condicion.FechaFin.Value);
                query = query.Where(x => x.Fecha_hora <= hasta);
            }
            if (condicion.Centro.HasValue)
            {
                int centro = condicion.Centro.Value;
                query = query.Where(x => x.Fk_centro == centro);
            }
            // ListArticulos is read without a null check, so the condition must carry a list, even
            // an empty one; an empty list adds no filter.
            if (condicion.ListArticulos.Count > 0)
            {
                List<string> articulos = condicion.ListArticulos;
                query = query.Where(x => articulos.Contains(x.Articulo));
            }
            if (condicion.ListAlmacenes != null && condicion.ListAlmacenes.Count > 0)
            {
                List<string> almacenes = condicion.ListAlmacenes;
                query = query.Where(x => almacenes.Contains(x.Almacen));
            }
            if (!string.IsNullOrEmpty(condicion.ArticuloEmpiezaPor))
            {
                string inicio = condicion.ArticuloEmpiezaPor;
                query = query.Where(x => x.Articulo.StartsWith(inicio));
            }
            if (condicion.GruposArticulos != null && condicion.GruposArticulos.Count > 0)
            {
                List<int> grupos = condicion.GruposArticulos;
                // Kept as a query, so the group lookup runs as a subquery of the same statement;
                // an article in any listed group qualifies.
                var articulosGrupos = dbInventario.Articulos_agrupaciones.Where(a => grupos.Contains(a.Codigo_grupo)).Select(a => a.Codigo_articulo);
                query = query.Where(x => articulosGrupos.Contains(x.Articulo));
            }
            return query;
        }
    }
}
