/*
 * Serves lookups by Id and date-filtered, paged listings over V_MovsInmovilizado. Queries go
 * through a db context created on first use from variablesConexion, while GetById reads through
 * the base ObjectSet. GetNumRegistrosFiltrado counts rows that match the filter's dates and asset.
 * GetPagFiltrado returns at most three months ending at a computed date, and a later call that
 * passes FechaUltimaPagina gets the window ending the day before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Globales;
using BelteFen;
using System.Data.Objects;
using System.Data.SqlTypes;

namespace CalreNix
{
    public class V_MovsInmovilizadoRepository : Repository<V_MovsInmovilizado>
    {
        #region Propiedades

        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager = null;
        public DataManager dataManager
        {
            // Every read builds a new DataManager and replaces any value set through the setter.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        private Entities _db;
        /// <summary>
        /// Created once from variablesConexion.CadenaConexio and reused; it is a separate context
        /// from the one given to the base class.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;

                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set { _db = value; }
        }

        #endregion

        /// <summary>
        /// db is built lazily, after aux replaces the default settings, so it uses aux's connection
        /// string.
        /// </summary>
        public V_MovsInmovilizadoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        #region Funciones básicas

        /// <summary>
        /// Obtiene un objeto a partir de su Id de tipo Guid
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public V_MovsInmovilizado GetById(Guid Id)
        {
            // FirstOrDefault returns the first row if the view yields several with this Id, rather
            // than throwing.
            return ObjectSet.FirstOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Indica si el objeto existe para un id dado
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool Existe(Guid Id)
        {
            return (db.V_MovsInmovilizado.FirstOrDefault(e => e.Id == Id) != null);
        }
        #endregion

        #region funciones Globales

        /// <summary>
        /// Comprueba si el objeto existe
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // A deserialization error is not caught here and reaches the caller.
            V_MovsInmovilizado obj = aux.DeSerializa<V_MovsInmovilizado>();

            return Existe(obj.Id);
        }

        /// <summary>
        /// Obtiene un objeto global
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            try
            {
                V_MovsInmovilizado aux_V_MovsInmovilizado = obj.DeSerializa<V_MovsInmovilizado>();
                V_MovsInmovilizado retorno = db.V_MovsInmovilizado.FirstOrDefault(e => e.Id == aux_V_MovsInmovilizado.Id);

                // With no match, the returned ObjGlobal has no payload and Estado is not set here.
                if (retorno != null)
                {
                    objRetorno.Estado = true;
                    objRetorno.Serializa<V_MovsInmovilizado>(retorno);
                    return objRetorno;
                }
            }
            catch (Exception e)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = e.Message;
                objRetorno.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                objRetorno.AddException(e);
                return objRetorno;
            }

            return objRetorno;
        }

        /// <summary>
        /// Obtiene el número de registros filtrado
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // DISTINCT counts each movement Id once, even if the view repeats it.
                StringBuilder StringSql = new StringBuilder("SELECT COUNT (DISTINCT V_MovsInmovilizado.Id) as cuenta FROM V_MovsInmovilizado");
                List<object> parametros = new List<object>();

                // WHERE 1=1 lets each optional filter start with AND.
                StringSql.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The date is written into the SQL as text and parsed with style 103, which
                    // reads day/month/year, so the string from FechaConHoraMinima must be
                    // day-first.
                    StringSql.Append(" AND V_MovsInmovilizado.fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    StringSql.Append(" AND V_MovsInmovilizado.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }

                if (filtro.Activo.HasValue())
                {
                    // {0} is replaced by ExecuteStoreQuery with a command parameter taken from
                    // parametros, in order.
                    StringSql.Append(" AND V_MovsInmovilizado.Fk_activo={0}");
                    parametros.Add(filtro.Activo);
                }
                // FirstOrDefault yields 0 if no row comes back.
                return db.ExecuteStoreQuery<int>(StringSql.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Obtiene el objeto de forma paginada
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                //Calculamos las fechas máxima y mínimas de la consulta
                DateTime fechaInicio = SqlDateTime.MinValue.Value, fechaFin = SqlDateTime.MinValue.Value;

                /* Se calcula la fecha máxima primero */
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // After an earlier page, this window ends on the day before FechaUltimaPagina,
                    // and the query below extends it to that day's last moment.
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (filtro.Activo.HasValue())
                    {
                        // With an asset filter, the end is that asset's latest movement, capped at
                        // the end of FechaFin when one is given. If no row qualifies, DateTime.Now
                        // is used.
                        StringBuilder sqlFin = new StringBuilder("SELECT MAX(V_MovsInmovilizado.Fecha_hora) FROM V_MovsInmovilizado WHERE V_MovsInmovilizado.Fk_activo={0}");
                        List<object> parametrosFin = new List<object> { filtro.Activo };
                        if (Funciones.IsDate(filtro.FechaFin))
                        {
                            sqlFin.Append(" AND V_MovsInmovilizado.Fecha_hora<={1}");
                            parametrosFin.Add(fechaAux);
                        }
                        fechaFin = db.ExecuteStoreQuery<DateTime?>(sqlFin.ToString(), parametrosFin.ToArray()).FirstOrDefault() ?? DateTime.Now;
                    }
                    else
                    {
                        // Same rule without an asset filter: the latest Fecha_hora in the view,
                        // capped at FechaFin if given, otherwise DateTime.Now.
                        fechaFin = (Funciones.IsDate(filtro.FechaFin) ? db.V_MovsInmovilizado.Select(x => (DateTime?)x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_MovsInmovilizado.Select(x => (DateTime?)x.Fecha_hora).Max(x => x)) ?? DateTime.Now;
                    }
                }

                // Whichever way it was found, the window end never passes FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && fechaFin > filtro.FechaFin.ToDateTime())
                {
                    fechaFin = filtro.FechaFin.ToDateTime();
                }

                // The window spans three months back from fechaFin, so an end in May starts in
                // February. The guard stops AddMonths(-3) from dropping below the SqlDateTime
                // minimum; in that case the start stays at the minimum.
                fechaInicio = fechaFin > SqlDateTime.MinValue.Value.AddMonths(3) ? fechaFin.AddMonths(-3) : fechaInicio;

                // DISTINCT drops rows that the view repeats in full.
                StringBuilder StringSql = new StringBuilder("SELECT DISTINCT V_MovsInmovilizado.*  FROM V_MovsInmovilizado ");
                List<object> parametros = new List<object>();
                StringSql.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    StringSql.Append(" AND V_MovsInmovilizado.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    StringSql.Append(" AND V_MovsInmovilizado.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }

                if (filtro.Activo.HasValue())
                {
                    StringSql.Append(" AND V_MovsInmovilizado.Fk_activo={0}");
                    parametros.Add(filtro.Activo);
                }


                // The computed window is ANDed with the filter's own range, so rows must fall
                // inside both, and a later FechaInicio narrows the page further.
                StringSql.Append(" AND V_MovsInmovilizado.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103) AND V_MovsInmovilizado.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicio) + "', 103)");

                var datos = db.ExecuteStoreQuery<V_MovsInmovilizado>(StringSql.ToString(), parametros.ToArray());

                // Estado is not set on success, and errors are thrown to the caller instead of
                // being reported in the ObjGlobal.
                ObjGlobal retorno = new ObjGlobal();
                retorno.Serializa<List<V_MovsInmovilizado>>(datos.ToList());
                return retorno;                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
