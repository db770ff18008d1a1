/*
 * Reads purchase delivery note lot lines from the V_AlbCompraLineasLotes view for paged listings,
 * counts and key lookups, returning data in Globales.ObjGlobal envelopes. GetPagFiltrado builds
 * SQL text from the search filter and limits each page to a window of at most three months ending
 * at a computed date. A caller moves to older rows by passing a date in FechaUltimaPagina, which
 * makes the window end the day before it. GetNumRegistrosFiltrado applies the same filters without
 * that window. Both query through the lazily built db context and rethrow any error, while the key
 * lookups use the pair of Guid columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.Data.SqlTypes;
using BelteFen;
namespace CalreNix
{
    public class V_AlbCompraLineasLotesRepository : Repository<V_AlbCompraLineasLotes>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_AlbCompraLineasLotesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context) { this.variablesConexion = aux; }
        #region "GetGlobal"
        override public Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // mifecha and fechahasta bound the page window. Both start at SqlDateTime.MinValue
                // so they remain valid SQL Server datetimes if no later branch changes them.
                DateTime mifecha, fechahasta;
                String query;
                List<object> parametros = new List<object>();

                mifecha = SqlDateTime.MinValue.Value;
                fechahasta = SqlDateTime.MinValue.Value;

                // Given a last-page date D, the window ends on the day before D, so rows on day D
                // are not fetched again. Otherwise it ends at the newest Alb_compra.Fecha_hora,
                // capped at the end of FechaFin when that is a date. If no such value exists, it
                // ends at the current time.
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechahasta = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    fechahasta = fechahasta.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    fechaAux = (Globales.Funciones.IsDate(filtro.FechaFin)) ? db.Alb_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Alb_compra.Select(x => x.Fecha_hora).Max(x => x);                   
                    fechahasta = fechaAux?? DateTime.Now; 
                }
                // Keeps the window inside the requested range: a computed end later than FechaFin
                // is pulled back to FechaFin.
                if (Globales.Funciones.IsDate(filtro.FechaFin) && fechahasta > filtro.FechaFin)
                {
                    fechahasta = Globales.Extensores.ToDateTime(filtro.FechaFin);
                }

                // The window starts three months before fechahasta, so an end fifteen days into a
                // month gives a start fifteen days into the month three months earlier. The guard
                // leaves mifecha at SqlDateTime.MinValue when subtracting three months would fall
                // below it.
                if (fechahasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    mifecha = fechahasta.AddMonths(-3);
                }

                // WHERE 1=1 lets each optional filter below be appended with a leading AND,
                // whichever of them are present.
                query = "SELECT DISTINCT V_AlbCompraLineasLotes.*  FROM V_AlbCompraLineasLotes ";
                query += " WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // Dates go into the SQL as text and are parsed with SQL Server style 103,
                    // day/month/year, so DateTime.ToString under the current culture must produce
                    // that order.
                    query = query + " AND V_AlbCompraLineasLotes.Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    query = query + " AND V_AlbCompraLineasLotes.Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // The centre value is written straight into the SQL text, while series,
                    // article and person below are passed as SqlParameter objects in parametros.
                    query = query + " AND V_AlbCompraLineasLotes.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    query = query + " AND V_AlbCompraLineasLotes.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    query = query + " AND V_AlbCompraLineasLotes.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    query = query + " AND V_AlbCompraLineasLotes.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // Always added, this clause narrows the user filters to the page window, from the
                // first moment of mifecha to the last moment of fechahasta.
                query = query + " AND V_AlbCompraLineasLotes.Fecha <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechahasta).ToString() + "', 103) AND V_AlbCompraLineasLotes.Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(mifecha).ToString() + "', 103)";
                
                // Newest first by date, then by series and number, in step with a window that
                // moves back in time from page to page.
                query = query + " ORDER BY V_AlbCompraLineasLotes.Fecha DESC,V_AlbCompraLineasLotes.Serie DESC,V_AlbCompraLineasLotes.Numero DESC";
                var aux = this.db.ExecuteStoreQuery<V_AlbCompraLineasLotes>(query, parametros.ToArray());

                // Only the list is serialized; Estado and Mensaje are left as a new ObjGlobal has
                // them.
                Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
                objGlobal.Serializa(aux.ToList());

                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts every row matching the filter, not just one page, because the three-month window
        /// is not added. COUNT without grouping returns exactly one row, so FirstOrDefault yields
        /// that number.
        /// </summary>
        override public int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                string query;
                List<object> parametros = new List<object>();
                query = "SELECT COUNT (*) as cuenta FROM V_AlbCompraLineasLotes";
                query += " WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    query = query + " AND V_AlbCompraLineasLotes.Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    query = query + " AND V_AlbCompraLineasLotes.Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    query = query + " AND V_AlbCompraLineasLotes.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    query = query + " AND V_AlbCompraLineasLotes.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    query = query + " AND V_AlbCompraLineasLotes.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    query = query + " AND V_AlbCompraLineasLotes.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                return this.db.ExecuteStoreQuery<int>(query, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region "CRUD"

        /// <summary>
        /// Created from variablesConexion.CadenaConexio on first read and reused by every query
        /// here, including the SQL text run by the paging and count methods.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set { _db = value; }
        }
        public DataManager _dataManager;
        /// <summary>
        /// Returns a new DataManager on every read, replacing whatever the setter stored.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
        private Entities _db;
        #region "GetById"
        /// <summary>
        /// Looks the row up through the base repository's ObjectSet rather than db, matching both
        /// Guid columns together; SingleOrDefault throws if more than one row shares them.
        /// </summary>
        public V_AlbCompraLineasLotes GetById(System.Guid Id_alb_compra_lineas_lotes, System.Guid Id_Alb_compra_lineas)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id_alb_compra_lineas_lotes.Equals(Id_alb_compra_lineas_lotes) && e.Id_Alb_compra_lineas.Equals(Id_Alb_compra_lineas));
        }
        #endregion
        #region "Existe"
        public bool Existe(System.Guid Id_alb_compra_lineas_lotes, System.Guid Id_Alb_compra_lineas)
        {
            var Entidad = db.V_AlbCompraLineasLotes.SingleOrDefault(e => e.Id_alb_compra_lineas_lotes.Equals(Id_alb_compra_lineas_lotes) && e.Id_Alb_compra_lineas.Equals(Id_Alb_compra_lineas));
            return Entidad != null;
        }
        #endregion

        override public bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_AlbCompraLineasLotes entidad = aux.DeSerializa<V_AlbCompraLineasLotes>();
            return this.Existe(entidad.Id_alb_compra_lineas_lotes, entidad.Id_Alb_compra_lineas);
        }

        /// <summary>
        /// On a match the envelope carries the row with Estado true, and with no match it comes
        /// back with nothing set. On an exception it holds Estado false, with the message and any
        /// inner message after a carriage return.
        /// </summary>
        override public Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                V_AlbCompraLineasLotes V_AlbCompraLineasLotes = obj.DeSerializa<V_AlbCompraLineasLotes>();
                V_AlbCompraLineasLotes V_AlbCompraLineasLotesRes = this.db.V_AlbCompraLineasLotes.FirstOrDefault(e => e.Id_alb_compra_lineas_lotes.Equals(V_AlbCompraLineasLotes.Id_alb_compra_lineas_lotes) && e.Id_Alb_compra_lineas.Equals(V_AlbCompraLineasLotes.Id_Alb_compra_lineas));
                if (V_AlbCompraLineasLotesRes != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(V_AlbCompraLineasLotesRes);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : string.Empty);
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }
        #endregion
    }
}
