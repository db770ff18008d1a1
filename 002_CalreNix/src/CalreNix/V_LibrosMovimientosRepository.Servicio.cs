using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

// Members of V_LibrosMovimientosRepository that the service (005) calls. The book movements are read from
// their table Libros_movimientos (the columns the model has); quantities are Cantidad_final, entries (E_S 'E')
// adding and exits subtracting.
namespace CalreNix
{
    public partial class V_LibrosMovimientosRepository
    {
        private Entities dbLibros => (Entities)Context;

        /// <summary>The book movements of the lot, by date and order.</summary>
        public ObjGlobal V_LibrosMovimientos_GetByLote(LibrosTrazabilidadServicio condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                string lote = condicion?.Lote ?? string.Empty;
                resultado.Serializa(dbLibros.Libros_movimientos.Where(x => x.Lote == lote)
                    .OrderBy(x => x.Fecha).ThenBy(x => x.Orden).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Traceability downwards of the book movements of group number id: the movements that come from them
        /// (Fk_id_origen), level by level up to maxNiveles (0 or less: no limit), as a tree.
        /// </summary>
        public ObjGlobal V_LibrosMovimientos_GetIteracionTopDownOrderedById(long id, int maxNiveles)
        {
            return IteracionLibros(id, maxNiveles, true);
        }

        /// <summary>
        /// Traceability upwards of the book movements of group number id: the movements they come from
        /// (Fk_id_origen), level by level up to maxNiveles (0 or less: no limit), as a tree.
        /// </summary>
        public ObjGlobal V_LibrosMovimientos_GetIteracionBottomUpOrderedById(long id, int maxNiveles)
        {
            return IteracionLibros(id, maxNiveles, false);
        }

        private ObjGlobal IteracionLibros(long id, int maxNiveles, bool haciaAbajo)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                if (maxNiveles <= 0)
                    maxNiveles = 9999;
                int numero = 0;
                var raices = new List<MovimientoIterativo>();
                var vistos = new HashSet<Guid>();
                foreach (var mov in dbLibros.Libros_movimientos.Where(x => x.Movimiento == id).OrderBy(x => x.Linea).ToList())
                {
                    var nodo = NodoLibros(mov, -1, 1, ref numero);
                    vistos.Add(mov.Id);
                    raices.Add(nodo);
                    BuscaNivelLibros(nodo, mov, maxNiveles, haciaAbajo, vistos, ref numero);
                }
                resultado.Serializa(raices);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        private void BuscaNivelLibros(MovimientoIterativo nodo, Libros_movimientos mov, int maxNiveles, bool haciaAbajo, HashSet<Guid> vistos, ref int numero)
        {
            if (nodo.Nivel >= maxNiveles)
                return;
            List<Libros_movimientos> siguientes;
            if (haciaAbajo)
            {
                Guid idMov = mov.Id;
                siguientes = dbLibros.Libros_movimientos.Where(x => x.Fk_id_origen == idMov).OrderBy(x => x.Fecha).ThenBy(x => x.Orden).ToList();
            }
            else
            {
                Guid? origen = mov.Fk_id_origen;
                siguientes = origen == null ? new List<Libros_movimientos>()
                    : dbLibros.Libros_movimientos.Where(x => x.Id == origen.Value).ToList();
            }
            foreach (var siguiente in siguientes)
            {
                // A movement already in the tree is not followed again, so a loop of origins ends.
                if (!vistos.Add(siguiente.Id))
                    continue;
                var hijo = NodoLibros(siguiente, nodo.Id_Report, nodo.Nivel + 1, ref numero);
                nodo.ListMovimientosHijos.Add(hijo);
                BuscaNivelLibros(hijo, siguiente, maxNiveles, haciaAbajo, vistos, ref numero);
            }
        }

        private static MovimientoIterativo NodoLibros(Libros_movimientos mov, int idPadre, int nivel, ref int numero)
        {
            numero++;
            return new MovimientoIterativo
            {
                Id = mov.Id,
                Id_Report = numero,
                Id_padre = idPadre,
                Nivel = nivel,
                Fecha = mov.Fecha,
                Fk_centro = mov.Fk_centro,
                Fk_almacen = mov.Fk_almacen,
                Fk_articulo = mov.Fk_art_agrocoop,
                Lote = mov.Lote,
                SerieTipoDoc = mov.SerieTipoDoc,
                Serie_tipo_mov = mov.Fk_tipo_movimiento,
                Num_movimiento = mov.Movimiento,
                Cantidad = mov.Cantidad_final,
                E_S_N = mov.E_S
            };
        }

        /// <summary>
        /// Statement of the books: the book movements of the condition in its dates, by book, date and order, in the
        /// main slot, and the balance before the first date in the auxiliary one.
        /// </summary>
        public ObjGlobal GetV_LibrosMovimientos_Extracto(LibrosCondicion condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var parametros = new List<SqlParameter>();
                string sql = "SELECT * FROM Libros_movimientos L WITH(NOLOCK)" + WhereLibrosH24(condicion, true, parametros) +
                             " ORDER BY L.Fk_libro, L.Fecha, L.Orden";
                resultado.Serializa(dbLibros.ExecuteStoreQuery<Libros_movimientos>(sql, parametros.ToArray()).ToList());
                resultado.SerializaAux(SaldoLibros(condicion));
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>Balance of the book movements of the condition before its first date (all of them when it has none).</summary>
        public ObjGlobal GetSaldoInicialAFechaByCondicion(LibrosCondicion condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                resultado.Serializa(SaldoLibros(condicion));
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        private decimal SaldoLibros(LibrosCondicion condicion)
        {
            var parametros = new List<SqlParameter>();
            string where = WhereLibrosH24(condicion, false, parametros);
            if (condicion?.FechaInicio != null)
            {
                where += (where.Length == 0 ? " WHERE " : " AND ") + "L.Fecha<@SaldoFecha";
                parametros.Add(new SqlParameter("@SaldoFecha", Funciones.FechaConHoraMinima(condicion.FechaInicio.Value)));
            }
            string sql = "SELECT SUM(CASE WHEN L.E_S='E' THEN ISNULL(L.Cantidad_final,0) ELSE -ISNULL(L.Cantidad_final,0) END) FROM Libros_movimientos L WITH(NOLOCK)" + where;
            return dbLibros.ExecuteStoreQuery<decimal?>(sql, parametros.ToArray()).FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// WHERE of the book movements (alias L) for the condition, its values as parameters; with conFechas false the
        /// dates are left out. Empty text when nothing filters.
        /// </summary>
        internal static string WhereLibrosH24(LibrosCondicion c, bool conFechas, List<SqlParameter> parametros)
        {
            var partes = new List<string>();
            if (c != null)
            {
                if (conFechas && c.FechaInicio.HasValue) { partes.Add("L.Fecha>=@FechaInicio"); parametros.Add(new SqlParameter("@FechaInicio", Funciones.FechaConHoraMinima(c.FechaInicio.Value))); }
                if (conFechas && c.FechaFin.HasValue) { partes.Add("L.Fecha<=@FechaFin"); parametros.Add(new SqlParameter("@FechaFin", Funciones.FechaConHoraMaxima(c.FechaFin.Value))); }
                if (c.Centro.HasValue) { partes.Add("L.Fk_centro=@Centro"); parametros.Add(new SqlParameter("@Centro", c.Centro.Value)); }
                if (c.campaña.HasValue) { partes.Add("L.Fk_campaña=@Campana"); parametros.Add(new SqlParameter("@Campana", c.campaña.Value)); }
                if (c.Añada.HasValue) { partes.Add("L.Añada=@Anada"); parametros.Add(new SqlParameter("@Anada", c.Añada.Value)); }
                if (!string.IsNullOrEmpty(c.Lote)) { partes.Add("L.Lote=@Lote"); parametros.Add(new SqlParameter("@Lote", c.Lote)); }
                if (c.NumeroMovimientoDesde > 0) { partes.Add("L.Movimiento>=@MovDesde"); parametros.Add(new SqlParameter("@MovDesde", c.NumeroMovimientoDesde)); }
                if (c.NumeroMovimientoHasta > 0) { partes.Add("L.Movimiento<=@MovHasta"); parametros.Add(new SqlParameter("@MovHasta", c.NumeroMovimientoHasta)); }
                if (c.NumeroOrdenDesde > 0) { partes.Add("L.Orden>=@OrdenDesde"); parametros.Add(new SqlParameter("@OrdenDesde", c.NumeroOrdenDesde)); }
                if (c.NumeroOrdenHasta > 0) { partes.Add("L.Orden<=@OrdenHasta"); parametros.Add(new SqlParameter("@OrdenHasta", c.NumeroOrdenHasta)); }
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_art_agrocoop", "Art", c.ListArticulos, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_persona", "Cli", c.ListClientes, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_denom_origen", "Do", c.ListDenomOrigen, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_tipo_movimiento", "Tm", c.ListTiposMovimiento, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_campaña", "Cam", c.ListCampañas, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_centro", "Cen", c.ListCentros, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_libro", "Lib", c.ListLibros, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_color", "Col", c.ListColor, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_tipo_producto", "Tp", c.ListTiposProducto, parametros));
                partes.Add(MovimientoRepository.ListaParametrosH24("L.Fk_almacen", "Alm", c.ListAlmacenes, parametros));
            }
            partes.RemoveAll(string.IsNullOrEmpty);
            return partes.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", partes);
        }
    }
}
