using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of MovimientoRepository that the service (005) calls: stock at a date, closing and
// opening of movements, consolidation and the movement listings.
namespace CalreNix
{
    public partial class MovimientoRepository
    {
        /// <summary>Stock of the article by lot at the date (movements up to it), of the centre when given; lots at zero are left out.</summary>
        public List<ExistenciasArticuloFechaLote> Movimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo, DateTime fecha, int? fkCentro)
        {
            DateTime hasta = Funciones.FechaConHoraMaxima(fecha);
            var query = db.V_Movimientos_estoc.Where(x => x.Articulo == codigoArticulo && x.Fecha_hora <= hasta);
            if (fkCentro.HasValue)
                query = query.Where(x => x.Fk_centro == fkCentro.Value);
            return query.GroupBy(x => x.Lote)
                .Select(g => new { Lote = g.Key, Existencias = g.Sum(x => x.Cantidad) ?? 0 })
                .ToList()
                .Where(x => x.Existencias != 0)
                .Select(x => new ExistenciasArticuloFechaLote { Articulo = codigoArticulo, Fecha = fecha, Lote = x.Lote, Existencias = x.Existencias })
                .OrderBy(x => x.Lote)
                .ToList();
        }

        /// <summary>
        /// Movements of the article and lot up to the date (of the warehouse and centre when given), in date order, each
        /// with the stock left after it.
        /// </summary>
        public List<ExistenciasArticuloFechaLoteMovimiento> Movimientos_GetMovimientosArticuloLoteFecha(int? fk_centro, string Fk_almacen, string lote, string Fk_articulo, DateTime fechaHasta)
        {
            DateTime hasta = Funciones.FechaConHoraMaxima(fechaHasta);
            var query = db.V_Movimientos_estoc.Where(x => x.Articulo == Fk_articulo && x.Lote == lote && x.Fecha_hora <= hasta);
            if (fk_centro.HasValue)
                query = query.Where(x => x.Fk_centro == fk_centro.Value);
            if (!string.IsNullOrEmpty(Fk_almacen))
                query = query.Where(x => x.Almacen == Fk_almacen);

            decimal existencias = 0;
            var resultado = new List<ExistenciasArticuloFechaLoteMovimiento>();
            foreach (var mov in query.OrderBy(x => x.Fecha_hora).ThenBy(x => x.FechaMaxId).ToList())
            {
                existencias += mov.Cantidad ?? 0;
                resultado.Add(new ExistenciasArticuloFechaLoteMovimiento
                {
                    Id = mov.Id,
                    Fecha_hora = mov.Fecha_hora,
                    SerieTipoDoc = mov.SerieTipoDoc,
                    Serie_tipo_mov = mov.Serie_tipo_mov,
                    Num_movimiento = mov.Num_movimiento,
                    Fk_centro = mov.Fk_centro,
                    Almacen = mov.Almacen,
                    Articulo = mov.Articulo,
                    Lote = mov.Lote,
                    Cantidad = mov.Cantidad ?? 0,
                    Existencias = existencias
                });
            }
            return resultado;
        }

        /// <summary>Stock by article and lot at the date with the weighted average price of the lot's last movement up to it.</summary>
        public List<ExistenciasPmpArticuloLote> V_movimientos_GetEstocPmpAFecha(DateTime fecha)
        {
            const string sql = @"SELECT E.Articulo, ISNULL(E.Lote,'') AS Lote, E.Existencias,
    ISNULL((SELECT TOP 1 M.Pmp_lote FROM V_Movimientos_estoc M WITH(NOLOCK)
            WHERE M.Articulo = E.Articulo AND ISNULL(M.Lote,'') = ISNULL(E.Lote,'') AND M.Fecha_hora <= @Fecha
            ORDER BY M.Fecha_hora DESC, M.FechaMaxId DESC), 0) AS Pmp
FROM (SELECT Articulo, Lote, SUM(ISNULL(Cantidad,0)) AS Existencias FROM V_Movimientos_estoc WITH(NOLOCK)
      WHERE Fecha_hora <= @Fecha GROUP BY Articulo, Lote) E
WHERE E.Existencias <> 0
ORDER BY E.Articulo, E.Lote";
            return db.ExecuteStoreQuery<ExistenciasPmpArticuloLote>(sql, new SqlParameter("@Fecha", Funciones.FechaConHoraMaxima(fecha))).ToList();
        }

        /// <summary>Stock of every article at the date (movements up to it); articles at zero are left out.</summary>
        public List<ExistenciasArticuloFecha> Movimientos_GetExistenciasArticuloFecha(DateTime fecha)
        {
            DateTime hasta = Funciones.FechaConHoraMaxima(fecha);
            return db.V_Movimientos_estoc.Where(x => x.Fecha_hora <= hasta)
                .GroupBy(x => x.Articulo)
                .Select(g => new { Articulo = g.Key, Existencias = g.Sum(x => x.Cantidad) ?? 0 })
                .ToList()
                .Where(x => x.Existencias != 0)
                .Select(x => new ExistenciasArticuloFecha { Articulo = x.Articulo, Fecha = fecha, Existencias = x.Existencias })
                .OrderBy(x => x.Articulo)
                .ToList();
        }

        /// <summary>
        /// Closes the movements up to the date (end of day): those still open get the date as closing date, and the
        /// closing is recorded in Cierres_inventario. Returns the movements closed.
        /// </summary>
        public ObjGlobal ActualizaFechaCierreMovimientosHastaFecha(DateTime fecha)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DateTime hasta = Funciones.FechaConHoraMaxima(fecha);
                using (var transaccion = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromHours(1)))
                {
                    int filas = db.ExecuteStoreCommand("UPDATE Movimientos SET Fecha_cierre_inv=@Fecha WHERE Fecha_hora<=@Fecha AND Fecha_cierre_inv IS NULL",
                        new SqlParameter("@Fecha", hasta));
                    db.ExecuteStoreCommand("INSERT INTO Cierres_inventario (Id, Fecha_cierre_inv) VALUES (@Id, @Fecha)",
                        new SqlParameter("@Id", Guid.NewGuid()), new SqlParameter("@Fecha", hasta));
                    transaccion.Complete();
                    resultado.Serializa(filas);
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Opens again the movements from the date on (their closing date is cleared) and removes the closings from that
        /// date. Returns the movements opened.
        /// </summary>
        public ObjGlobal AperturaMovimientosfechaDesdeMovimientosDesdeFecha(DateTime fecha)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DateTime desde = Funciones.FechaConHoraMinima(fecha);
                using (var transaccion = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromHours(1)))
                {
                    int filas = db.ExecuteStoreCommand("UPDATE Movimientos SET Fecha_cierre_inv=NULL WHERE Fecha_hora>=@Fecha AND Fecha_cierre_inv IS NOT NULL",
                        new SqlParameter("@Fecha", desde));
                    db.ExecuteStoreCommand("DELETE FROM Cierres_inventario WHERE Fecha_cierre_inv>=@Fecha", new SqlParameter("@Fecha", desde));
                    transaccion.Complete();
                    resultado.Serializa(filas);
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Consolidates the stock at the date: the movements of the articles and lots given, up to the date and not yet
        /// consolidated, get the consolidation date, and the consolidation is recorded in Consolidacion_inventario.
        /// Returns the movements consolidated.
        /// </summary>
        public ObjGlobal V_movimientos_ConsolidacionMovimientos(DateTime fecha, List<ExistenciasPmpArticuloLote> listExistenciasLote)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DateTime hasta = Funciones.FechaConHoraMaxima(fecha);
                int filas = 0;
                using (var transaccion = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromHours(1)))
                {
                    foreach (var item in listExistenciasLote ?? new List<ExistenciasPmpArticuloLote>())
                    {
                        filas += db.ExecuteStoreCommand(@"UPDATE Movimientos SET Fecha_consolidacion_inventario=@Fecha
WHERE Articulo=@Articulo AND ISNULL(Lote,'')=@Lote AND Fecha_hora<=@Fecha AND Fecha_consolidacion_inventario IS NULL",
                            new SqlParameter("@Fecha", hasta), new SqlParameter("@Articulo", item.Articulo ?? string.Empty),
                            new SqlParameter("@Lote", item.Lote ?? string.Empty));
                    }
                    db.ExecuteStoreCommand("INSERT INTO Consolidacion_inventario (Id, Fecha_consolidacion_inventario) VALUES (@Id, @Fecha)",
                        new SqlParameter("@Id", Guid.NewGuid()), new SqlParameter("@Fecha", hasta));
                    transaccion.Complete();
                }
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// For a list of article/lot/date (ArticuloLoteCantidadDTO): the instant one second after the last movement of
        /// each article and lot up to its date (its own date when it has none before). Returns the list with the new
        /// dates.
        /// </summary>
        public ObjGlobal GetFechaMas1SegundoPorListaArticuloLoteFecha(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<ArticuloLoteCantidadDTO> lista = obj.DeSerializa<List<ArticuloLoteCantidadDTO>>() ?? new List<ArticuloLoteCantidadDTO>();
                foreach (var item in lista)
                {
                    DateTime fecha = item.Fecha_hora ?? DateTime.Now;
                    DateTime? ultima = db.V_Movimientos_estoc
                        .Where(x => x.Articulo == item.Articulo && x.Lote == item.Lote && x.Fecha_hora <= fecha)
                        .Max(x => x.Fecha_hora);
                    item.Fecha_hora = (ultima ?? fecha).AddSeconds(1);
                }
                resultado.Serializa(lista);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Analyses and treatments listing: the movements of the articles in the conditions' dates (and centre, warehouses
        /// and articles when given), with their lot, document and quantity.
        /// </summary>
        public DataSet GetDataSetAnaliticasTratamientos(List<InventarioCondicion> condiciones)
        {
            var parametros = new List<SqlParameter>();
            var filtros = new List<string>();
            int i = 0;
            foreach (var c in condiciones ?? new List<InventarioCondicion>())
            {
                var partes = new List<string>();
                if (c.FechaInicio.HasValue) { partes.Add("M.Fecha_hora>=@Desde" + i); parametros.Add(new SqlParameter("@Desde" + i, Funciones.FechaConHoraMinima(c.FechaInicio.Value))); }
                if (c.FechaFin.HasValue) { partes.Add("M.Fecha_hora<=@Hasta" + i); parametros.Add(new SqlParameter("@Hasta" + i, Funciones.FechaConHoraMaxima(c.FechaFin.Value))); }
                if (c.Centro.HasValue) { partes.Add("M.Fk_centro=@Centro" + i); parametros.Add(new SqlParameter("@Centro" + i, c.Centro.Value)); }
                partes.Add(ListaParametrosH24("M.Articulo", "Art" + i, c.ListArticulos, parametros));
                partes.Add(ListaParametrosH24("M.Almacen", "Alm" + i, c.ListAlmacenes, parametros));
                partes.RemoveAll(string.IsNullOrEmpty);
                if (partes.Count > 0) filtros.Add("(" + string.Join(" AND ", partes) + ")");
                i++;
            }
            string sql = @"SELECT M.Fecha_hora, M.SerieTipoDoc, M.SerieTipoDocDesc, M.Serie_tipo_mov, M.Num_movimiento, M.Linea, M.Fk_centro,
    M.Almacen, M.Articulo, M.Articulo_descripcion, M.Lote, M.Lote_etiqueta, M.Cantidad, M.E_S_N, M.Codigo_persona
FROM V_Movimientos_estoc M WITH(NOLOCK)" + (filtros.Count > 0 ? " WHERE " + string.Join(" OR ", filtros) : string.Empty) +
                " ORDER BY M.Articulo, M.Lote, M.Fecha_hora";
            return DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray());
        }

        /// <summary>
        /// Monthly inventory of the filter: per article (and lot when asked), month by month in the filter's dates, the
        /// stock at the end of the month and the entries and exits of the month.
        /// </summary>
        public DataSet GetDataSetInventarioPorMes(FiltroInventario filtro)
        {
            var parametros = new List<SqlParameter>
            {
                new SqlParameter("@Desde", Funciones.FechaConHoraMinima(filtro.FechaDesde)),
                new SqlParameter("@Hasta", Funciones.FechaConHoraMaxima(filtro.FechaHasta))
            };
            var partes = new List<string> { "M.Fecha_hora<=@Hasta" };
            if (filtro.FkCentro.HasValue) { partes.Add("M.Fk_centro=@Centro"); parametros.Add(new SqlParameter("@Centro", filtro.FkCentro.Value)); }
            if (!string.IsNullOrEmpty(filtro.ArticuloEmpiezaPor)) { partes.Add("M.Articulo LIKE @Empieza"); parametros.Add(new SqlParameter("@Empieza", filtro.ArticuloEmpiezaPor + "%")); }
            partes.Add(ListaParametrosH24("M.Articulo", "Art", filtro.Articulos, parametros));
            partes.Add(ListaParametrosH24("M.Almacen", "Alm", filtro.Almacenes, parametros));
            partes.Add(ListaParametrosH24("M.Lote", "Lot", filtro.ListLotes, parametros));
            partes.RemoveAll(string.IsNullOrEmpty);
            string lote = filtro.IncluirLotes ? "M.Lote" : "''";
            string sql = $@"SELECT P.Año, P.Mes, P.Articulo, P.Articulo_descripcion, P.Lote, P.Entradas, P.Salidas,
    (SELECT SUM(ISNULL(X.Cantidad,0)) FROM ({MovsH24(lote, partes)}) X
     WHERE X.Articulo=P.Articulo AND X.Lote=P.Lote AND (YEAR(X.Fecha_hora)*100+MONTH(X.Fecha_hora)) <= P.Año*100+P.Mes) AS Existencias
FROM (SELECT YEAR(M.Fecha_hora) AS Año, MONTH(M.Fecha_hora) AS Mes, M.Articulo, MAX(M.Articulo_descripcion) AS Articulo_descripcion, M.Lote,
        SUM(CASE WHEN M.Cantidad>0 THEN M.Cantidad ELSE 0 END) AS Entradas, SUM(CASE WHEN M.Cantidad<0 THEN -M.Cantidad ELSE 0 END) AS Salidas
      FROM ({MovsH24(lote, partes)}) M WHERE M.Fecha_hora>=@Desde
      GROUP BY YEAR(M.Fecha_hora), MONTH(M.Fecha_hora), M.Articulo, M.Lote) P
ORDER BY P.Articulo, P.Lote, P.Año, P.Mes";
            return DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray());
        }

        private static string MovsH24(string lote, List<string> partes) =>
            $"SELECT M.Fecha_hora, M.Articulo, M.Articulo_descripcion, ISNULL({lote},'') AS Lote, M.Cantidad FROM V_Movimientos_estoc M WITH(NOLOCK) WHERE {string.Join(" AND ", partes)}";

        /// <summary>All the stock movements (V_Movimientos_estoc) in date order.</summary>
        public DataSet GetDataSetMovimientos()
        {
            return DataSetH24(variablesConexion.CadenaConexioClasica,
                "SELECT * FROM V_Movimientos_estoc WITH(NOLOCK) ORDER BY Fecha_hora, SerieTipoDoc, Serie_tipo_mov, Num_movimiento, Linea");
        }

        #region Auxiliares h24

        /// <summary>Dataset of a query whose values go as parameters.</summary>
        internal static DataSet DataSetH24(string cadenaConexion, string sql, params SqlParameter[] parametros)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conex = new SqlConnection(cadenaConexion))
            using (SqlCommand com = new SqlCommand(sql, conex) { CommandTimeout = 3600 })
            {
                com.Parameters.AddRange(parametros);
                using (SqlDataAdapter da = new SqlDataAdapter(com))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>"campo IN (@p0,@p1…)" with a parameter per value; empty text when the list is empty.</summary>
        internal static string ListaParametrosH24<TValor>(string campo, string prefijo, IEnumerable<TValor> valores, List<SqlParameter> parametros)
        {
            var lista = valores?.ToList();
            if (lista == null || lista.Count == 0) return string.Empty;
            var nombres = new List<string>();
            for (int i = 0; i < lista.Count; i++)
            {
                string nombre = "@" + prefijo + "_" + i;
                nombres.Add(nombre);
                parametros.Add(new SqlParameter(nombre, (object)lista[i] ?? DBNull.Value));
            }
            return campo + " IN (" + string.Join(",", nombres) + ")";
        }

        internal static ObjGlobal ErrorH24(ObjGlobal resultado, Exception ex)
        {
            resultado.Estado = false;
            resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            resultado.AddException(ex);
            return resultado;
        }

        #endregion
    }
}
