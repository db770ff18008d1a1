using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of Libros_movimientosRepository that the service (005) calls: entries still available, the closing
// and opening of a campaign, and the book listings. Quantities are Cantidad_final, entries (E_S 'E') adding and
// exits subtracting; a movement's origin is Fk_id_origen.
namespace CalreNix
{
    public partial class Libros_movimientosRepository
    {
        private Entities dbLibrosMov => (Entities)Context;

        /// <summary>
        /// The book entries up to the filter's end date (today when it has none) that still have quantity left after the
        /// movements coming from them up to that date; of the filter's centre, lot, article, campaign and movement type when
        /// given. The entries go in the main slot and the quantity left of each (by id) in the auxiliary one.
        /// </summary>
        public ObjGlobal GetEntradasDisponiblesAFecha(FiltroBusquedaServicio filtro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DateTime hasta = Funciones.FechaConHoraMaxima(filtro?.FechaFin ?? DateTime.Today);
                var entradas = dbLibrosMov.Libros_movimientos.Where(x => x.E_S == "E" && x.Fecha <= hasta);
                if (filtro?.Centro != null) entradas = entradas.Where(x => x.Fk_centro == filtro.Centro);
                if (!string.IsNullOrEmpty(filtro?.Lote)) entradas = entradas.Where(x => x.Lote == filtro.Lote);
                if (!string.IsNullOrEmpty(filtro?.Articulo)) entradas = entradas.Where(x => x.Fk_art_agrocoop == filtro.Articulo);
                if (filtro?.Campaña != null) entradas = entradas.Where(x => x.Fk_campaña == filtro.Campaña);
                if (!string.IsNullOrEmpty(filtro?.TipoMovimiento)) entradas = entradas.Where(x => x.Fk_tipo_movimiento == filtro.TipoMovimiento);

                var disponibles = entradas
                    .Select(e => new
                    {
                        Entrada = e,
                        Disponible = (e.Cantidad_final ?? 0) - (dbLibrosMov.Libros_movimientos
                            .Where(s => s.Fk_id_origen == e.Id && s.Fecha <= hasta)
                            .Sum(s => s.Cantidad_final) ?? 0)
                    })
                    .Where(x => x.Disponible > 0)
                    .ToList();

                resultado.Serializa(disponibles.Select(x => x.Entrada).OrderBy(x => x.Fecha).ThenBy(x => x.Orden).ToList());
                resultado.SerializaAux(disponibles.ToDictionary(x => x.Entrada.Id, x => x.Disponible));
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Saves the closing of a campaign and the opening of the next one in one transaction: the book movements in the
        /// main slot (closing exits and opening entries, each in its tracking state; added ones without order number get
        /// the next free one of their book) and the movement groups in the auxiliary one, when sent.
        /// </summary>
        public ObjGlobal GuardaProcesoCierreInicioCampaña(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<Libros_movimientos> movimientos = obj.DeSerializa<List<Libros_movimientos>>() ?? new List<Libros_movimientos>();
                List<Libros_grupo_mov> grupos = obj.DeSerializaAux<List<Libros_grupo_mov>>() ?? new List<Libros_grupo_mov>();
                using (var transaccion = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromHours(1)))
                {
                    foreach (var grupo in grupos)
                        dbLibrosMov.Libros_grupo_mov.ApplyChanges(grupo);

                    var siguientesOrden = new Dictionary<int, long>();
                    foreach (var movimiento in movimientos)
                    {
                        if (movimiento.ChangeTracker.State == ObjectState.Added && movimiento.Orden == null)
                        {
                            int libro = movimiento.Fk_libro ?? 0;
                            if (!siguientesOrden.TryGetValue(libro, out long orden))
                                orden = GetNumOrdenLibre(libro);
                            movimiento.Orden = orden;
                            siguientesOrden[libro] = orden + 1;
                        }
                        ObjectSet.ApplyChanges(movimiento);
                    }
                    dbLibrosMov.SaveChanges();
                    transaccion.Complete();
                }
                resultado.Serializa(movimientos.Count);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>The book movements in the condition's dates (and centre and articles when given), by date and order.</summary>
        public ObjGlobal Libros_movimientos_GetByCondicionFechas(Condicion condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var query = dbLibrosMov.Libros_movimientos.AsQueryable();
                if (condicion?.FechaInicio != null)
                {
                    DateTime desde = Funciones.FechaConHoraMinima(condicion.FechaInicio.Value);
                    query = query.Where(x => x.Fecha >= desde);
                }
                if (condicion?.FechaFin != null)
                {
                    DateTime hasta = Funciones.FechaConHoraMaxima(condicion.FechaFin.Value);
                    query = query.Where(x => x.Fecha <= hasta);
                }
                if (condicion?.Centro != null)
                    query = query.Where(x => x.Fk_centro == condicion.Centro);
                if (condicion != null && condicion.ListArticulos.Count > 0)
                {
                    List<string> articulos = condicion.ListArticulos;
                    query = query.Where(x => articulos.Contains(x.Fk_art_agrocoop));
                }
                resultado.Serializa(query.OrderBy(x => x.Fecha).ThenBy(x => x.Orden).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// The stock of the program (stock movements) at the filter's end date for the articles kept in the books, by
        /// article grouping (the article itself when it has none) and lot, of the filter's centre when given; lots at
        /// zero are left out. Each line is an ArticuloLoteCantidadDTO whose Articulo is the grouping.
        /// </summary>
        public ObjGlobal LIBROS_GET_INVENTARIO_SOLRELOR_POR_ARTICULO_AGRUPACION_A_FECHA(FiltroBusquedaServicio filtro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DateTime hasta = Funciones.FechaConHoraMaxima(filtro?.FechaFin ?? DateTime.Today);
                var parametros = new List<SqlParameter> { new SqlParameter("@Fecha", hasta) };
                string centro = string.Empty;
                if (filtro?.Centro != null)
                {
                    centro = " AND M.Fk_centro=@Centro";
                    parametros.Add(new SqlParameter("@Centro", filtro.Centro.Value));
                }
                string sql = @"SELECT ISNULL(A.Fk_articulo_agrupacion, M.Articulo) AS Articulo, ISNULL(M.Lote,'') AS Lote, SUM(ISNULL(M.Cantidad,0)) AS Cantidad
FROM V_Movimientos_estoc M WITH(NOLOCK) INNER JOIN Articulos A WITH(NOLOCK) ON A.Codigo = M.Articulo
WHERE ISNULL(A.Articulo_libros,0) = 1 AND M.Fecha_hora <= @Fecha" + centro + @"
GROUP BY ISNULL(A.Fk_articulo_agrupacion, M.Articulo), ISNULL(M.Lote,'')
HAVING SUM(ISNULL(M.Cantidad,0)) <> 0
ORDER BY 1, 2";
                var lineas = new List<ArticuloLoteCantidadDTO>();
                foreach (DataRow fila in MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray()).Tables[0].Rows)
                {
                    lineas.Add(new ArticuloLoteCantidadDTO
                    {
                        Articulo = fila["Articulo"] as string,
                        Lote = fila["Lote"] as string,
                        Cantidad = fila["Cantidad"] as decimal?,
                        Centro = filtro?.Centro,
                        Fecha_hora = hasta
                    });
                }
                resultado.Serializa(lineas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Wine register listing of the type, for each condition: entries of grape or wine are the book entries,
        /// wine exits the book exits, treatments the movements with a practice (Fk_tipo_practica), each limited
        /// by the condition (its product types tell grape from wine); the opening and closing of the day are the balance
        /// by book, warehouse, article and lot before the first date and at the last one.
        /// </summary>
        public DataSet GetDataSetListadoRegistro(List<LibrosCondicion> condiciones, TipoRegistroVino tipoRegistro)
        {
            DataSet ds = new DataSet();
            foreach (var condicion in condiciones ?? new List<LibrosCondicion>())
            {
                var parametros = new List<SqlParameter>();
                string sql;
                if (tipoRegistro == TipoRegistroVino.AperturaJornada || tipoRegistro == TipoRegistroVino.CierreJornada)
                {
                    string where = Libros_movimientosWhereSinFechas(condicion, parametros);
                    DateTime? fecha = tipoRegistro == TipoRegistroVino.AperturaJornada ? condicion.FechaInicio : condicion.FechaFin;
                    if (fecha.HasValue)
                    {
                        where += (where.Length == 0 ? " WHERE " : " AND ") +
                                 (tipoRegistro == TipoRegistroVino.AperturaJornada ? "L.Fecha<@FechaSaldo" : "L.Fecha<=@FechaSaldo");
                        parametros.Add(new SqlParameter("@FechaSaldo", tipoRegistro == TipoRegistroVino.AperturaJornada
                            ? Funciones.FechaConHoraMinima(fecha.Value) : Funciones.FechaConHoraMaxima(fecha.Value)));
                    }
                    sql = @"SELECT L.Fk_libro, B.Descripcion AS Libro, L.Fk_almacen, L.Fk_art_agrocoop, L.Lote, L.Fk_tipo_producto,
    SUM(CASE WHEN L.E_S='E' THEN ISNULL(L.Cantidad_final,0) ELSE -ISNULL(L.Cantidad_final,0) END) AS Saldo
FROM Libros_movimientos L WITH(NOLOCK) LEFT OUTER JOIN Libros B WITH(NOLOCK) ON B.Codigo = L.Fk_libro" + where + @"
GROUP BY L.Fk_libro, B.Descripcion, L.Fk_almacen, L.Fk_art_agrocoop, L.Lote, L.Fk_tipo_producto
HAVING SUM(CASE WHEN L.E_S='E' THEN ISNULL(L.Cantidad_final,0) ELSE -ISNULL(L.Cantidad_final,0) END) <> 0
ORDER BY L.Fk_libro, L.Fk_almacen, L.Fk_art_agrocoop, L.Lote";
                }
                else
                {
                    string where = V_LibrosMovimientosRepository.WhereLibrosH24(condicion, true, parametros);
                    string tipo;
                    switch (tipoRegistro)
                    {
                        case TipoRegistroVino.EntradaUva:
                        case TipoRegistroVino.EntradaVino:
                            tipo = "L.E_S='E'";
                            break;
                        case TipoRegistroVino.SalidaVino:
                            tipo = "L.E_S='S'";
                            break;
                        default:
                            tipo = "ISNULL(L.Fk_tipo_practica,'')<>''";
                            break;
                    }
                    where += (where.Length == 0 ? " WHERE " : " AND ") + tipo;
                    sql = SelectListadoLibros + where + " ORDER BY L.Fk_libro, L.Fecha, L.Orden";
                }
                ds.Merge(MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray()));
            }
            return ds;
        }

        /// <summary>The listing of the books: the book movements of each condition with the book and movement type descriptions.</summary>
        public DataSet GetDataSetListadoLibros(List<LibrosCondicion> condiciones)
        {
            DataSet ds = new DataSet();
            foreach (var condicion in condiciones ?? new List<LibrosCondicion>())
            {
                var parametros = new List<SqlParameter>();
                string sql = SelectListadoLibros + V_LibrosMovimientosRepository.WhereLibrosH24(condicion, true, parametros) +
                             " ORDER BY L.Fk_libro, L.Fecha, L.Orden";
                ds.Merge(MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray()));
            }
            return ds;
        }

        private const string SelectListadoLibros = @"SELECT L.*, B.Descripcion AS Libro, T.Descripcion AS Tipo_movimiento_descripcion
FROM Libros_movimientos L WITH(NOLOCK)
LEFT OUTER JOIN Libros B WITH(NOLOCK) ON B.Codigo = L.Fk_libro
LEFT OUTER JOIN Libros_tipos_movimientos T WITH(NOLOCK) ON T.Codigo = L.Fk_tipo_movimiento";

        private static string Libros_movimientosWhereSinFechas(LibrosCondicion condicion, List<SqlParameter> parametros)
            => V_LibrosMovimientosRepository.WhereLibrosH24(condicion, false, parametros);
    }
}
