/*
 * Reads incident records from the V_IncidenciasDescripciones view for a service layer. It offers
 * filtered counts and date-window pages, lists by project or condition, a DataSet export, control
 * groupings and free-text paged searches. Each method builds SQL, Entity SQL or LINQ from its
 * inputs and runs it through the lazily created db context, the base ObjectSet or a DataManager.
 * Results are returned as lists, page counts or entities serialized into ObjGlobal. The connection
 * settings in variablesConexion must be in place before db or dataManager is first read. All
 * paging shares VariablesGlobales.TAMAÑO_PAG as the page size.
 */
using System.Data;
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Globales;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// Repository over the incident view with two query paths: ObjectSet, which comes from the base
    /// class, and db, this class's own Entities built from variablesConexion.CadenaConexio. Some
    /// methods report failures inside ObjGlobal and others rethrow them.
    /// </summary>
    public class V_IncidenciasDescripcionesRepository
    : Repository<V_IncidenciasDescripciones>
    {
        /// <summary>
        /// Backing field that the dataManager getter overwrites on every read; the getter never
        /// returns its earlier value.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context, created on the first read of db and reused by every later query through
        /// that property.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// The instance created here is replaced by the constructor argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        #region CONSTRUCTORES / DESTRUCTORES

        /// <summary>
        /// The context goes to the base repository; aux supplies the connection string that db and
        /// dataManager use.
        /// </summary>
        public V_IncidenciasDescripcionesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        #endregion CONSTRUCTORES / DESTRUCTORES

        #region PROPIEDADES

        /// <summary>
        /// Lazy accessor: the first get builds Entities from the connection string, and later gets
        /// reuse it. Assigning null makes the next get build a fresh context.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }

        /// <summary>
        /// Each get builds a new DataManager from variablesConexion and stores it, so a value
        /// assigned through the setter is not what a later get returns.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        #endregion PROPIEDADES

        /// <summary>
        /// Counts distinct Ids that match the optional filters. The filters are the same as in
        /// GetPagFiltrado, but this count does not apply that method's three-month window. If the
        /// query returns no row, FirstOrDefault yields 0.
        /// </summary>
        public override int GetNumRegistrosFiltrado(global::BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan TS_TiempoFinal = new TimeSpan(23, 59, 59);
                StringBuilder stb_ReqUsuario = new StringBuilder();
                List<object> parametros = new List<object>();

                stb_ReqUsuario.Append("SELECT  COUNT(DISTINCT V_IncidenciasDescripciones.Id) as cuenta FROM V_IncidenciasDescripciones ");

                // The always-true base condition lets each optional filter below be appended as "
                // AND ..." whatever combination is present.
                stb_ReqUsuario.Append(" WHERE 1=1");

                // Date bounds are written into the SQL text and read with SQL Server convert style
                // 103 (dd/mm/yyyy), so the text from ToString must parse in that layout on the
                // server.
                if (Funciones.IsDate(filtro.FechaInicio))
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fecha_inicio>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");

                if (Funciones.IsDate(filtro.FechaFin))
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fecha_inicio<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");


                // An empty Articulo or Persona adds no filter. A non-empty one is passed as a
                // SqlParameter rather than written into the text.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fk_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // Unlike the two checks above, a whitespace-only user value is also treated as
                // absent here.
                if (!string.IsNullOrWhiteSpace(filtro.Usuario_incidencias))
                {
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fk_usuario=@usuario");
                    parametros.Add(new SqlParameter("@usuario", filtro.Usuario_incidencias));
                }


                // A null Aux_byte means no record-type filter; otherwise its value is formatted
                // straight into the SQL.
                if (filtro.Aux_byte != null)
                    stb_ReqUsuario.AppendFormat(" AND V_IncidenciasDescripciones.Tipo_registro={0}", filtro.Aux_byte);

                // The single column is mapped to int by position; the parameter array supplies
                // @articulo, @persona and @usuario only when their clauses were added.
                int Cuenta = this.db.ExecuteStoreQuery<int>(stb_ReqUsuario.ToString(), parametros.ToArray()).FirstOrDefault();

                return Cuenta;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one chunk of incidents, newest first, covering at most three months that end at
        /// HastaFecha. When FechaUltimaPagina is given, the chunk ends the day before it. Otherwise
        /// it ends at the latest Fecha_inicio in the view, no later than FechaFin when FechaFin is
        /// set.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(global::BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the smallest value SQL Server datetime accepts, so an
                // unchanged DesdeFecha does not restrict the window from below.
                DateTime DesdeFecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value, HastaFecha = SqlDateTime.MinValue.Value;
                StringBuilder stb_ReqUsuario;
                ObjGlobal objGlobal_Resultado;
                List<object> parametros = new List<object>();

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime FechaRef = filtro.FechaUltimaPagina.ToDateTime();
                    // Stepping back one day from the reference date gives the next older chunk.
                    // For example, a reference on day 15 makes the window end on day 14; the
                    // end-of-day bound is applied later in the SQL.
                    HastaFecha = FechaRef.AddDays(-1);
                }
                else 
                {
                    // This value only serves as the upper limit in the LINQ query below when
                    // FechaFin is a date.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Max over the nullable dates returns null when no row qualifies, and that
                    // null reaches the DateTime.Now fallback.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ?
                          this.db.V_IncidenciasDescripciones.Select(x => x.Fecha_inicio)
                                              .Where(fecha => fecha <= fechaAux).Max(x => x)
                        : this.db.V_IncidenciasDescripciones.Select(x => x.Fecha_inicio).Max(x => x);

                    HastaFecha = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // Keeps the window end from passing the caller's FechaFin, whichever branch
                // produced it.
                if (Funciones.IsDate(filtro.FechaFin) && HastaFecha > filtro.FechaFin)
                    HastaFecha = filtro.FechaFin.ToDateTime();

                // The window goes back three months only when that stays above the SQL minimum.
                // AddMonths clamps the day, so day 31 lands on the last day of a shorter month.
                if (HastaFecha > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    DesdeFecha = HastaFecha.AddMonths(-3);


                stb_ReqUsuario = new StringBuilder();

                // DISTINCT * returns whole view rows, which ExecuteStoreQuery maps to the entity
                // by column name.
                stb_ReqUsuario.Append("SELECT DISTINCT V_IncidenciasDescripciones.*  FROM  V_IncidenciasDescripciones ");

                stb_ReqUsuario.Append(" WHERE 1=1");

                

                // The caller's own date range still applies, so the result is the overlap of that
                // range and the three-month window.
                if (Funciones.IsDate(filtro.FechaInicio))
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fecha_inicio>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");

                if (Funciones.IsDate(filtro.FechaFin))
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fecha_inicio<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");


                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fk_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrWhiteSpace(filtro.Usuario_incidencias))
                {
                    stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fk_usuario=@usuario");
                    parametros.Add(new SqlParameter("@usuario", filtro.Usuario_incidencias));
                }


                if (filtro.Aux_byte != null)
                    stb_ReqUsuario.AppendFormat(" AND V_IncidenciasDescripciones.Tipo_registro={0}", filtro.Aux_byte);

                //Definimos el ambito entre dos fechas
                stb_ReqUsuario.Append(" AND V_IncidenciasDescripciones.Fecha_inicio <= convert(datetime, '" + Funciones.FechaConHoraMaxima(HastaFecha).ToString() + "', 103) AND V_IncidenciasDescripciones.Fecha_inicio>=convert(datetime, '" + Funciones.FechaConHoraMinima(DesdeFecha).ToString() + "', 103)");

                // Newest first, so the last row of the chunk holds the oldest Fecha_inicio in the
                // window.
                stb_ReqUsuario.Append(" ORDER BY V_IncidenciasDescripciones.Fecha_inicio DESC");

                ObjectResult<V_IncidenciasDescripciones> oRes = this.db.ExecuteStoreQuery<V_IncidenciasDescripciones>(stb_ReqUsuario.ToString(), parametros.ToArray());


                objGlobal_Resultado = new ObjGlobal();
                // Materializing first matters because an ObjectResult can be enumerated only once.
                List<V_IncidenciasDescripciones> ListValuesResultado = oRes.ToList();

                objGlobal_Resultado.Serializa(ListValuesResultado);


                return objGlobal_Resultado;                                    
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Builds a DataSet of whole view rows. With no try/catch here, query errors reach the
        /// caller.
        /// </summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            DataSet ds = new DataSet();
            string sql = "SELECT * FROM V_IncidenciasDescripciones WHERE 1=1";

            // The text from the Funciones helpers is appended with no quotes added here, so it
            // must already be a complete SQL Server date expression.
            if (condicion.FechaInicio != null)
                sql += " AND Fecha_inicio>=" + Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());

            if (condicion.FechaFin != null)
                sql += " AND Fecha_inicio<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());

            // ListaNumeros must not be null, since Any() is called on it. When it is empty, no Id
            // filter is added.
            if (condicion.ListaNumeros.Any())
                sql += " AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaNumeros,true);

            // A new DataManager is built for this call through the dataManager getter.
            ds = dataManager.TornaDataSetConsulta(sql);

            // Tables[0] assumes the query returned a table; it is renamed so consumers can find it
            // as "Incidencias".
            ds.Tables[0].TableName = "Incidencias";

            return ds;
        }



        /// <summary>
        /// Lists the incidents of one project through a LINQ query. A failure is reported in the
        /// returned ObjGlobal rather than thrown.
        /// </summary>
        public ObjGlobal GetListByProyecto(string codigoProyecto)
        {
            ObjGlobal og = new ObjGlobal();
            // Set before the try so both the success and the failure result carry this operation
            // code.
            og.opEspecial = OperacionEspecial.GENERICOS_GESTIONAR;

            try
            {
                List<V_IncidenciasDescripciones> Incidencias = db.V_IncidenciasDescripciones.Where(x => x.Fk_proyecto == codigoProyecto).ToList();

                og.Estado = true;
                og.Serializa(Incidencias);
                return og;
            }
            catch (Exception e)
            {
                og.Estado = false;
                og.Mensaje = e.Message.ToString();
                // The inner exception's message is appended right after the outer one with no
                // separator.
                og.Mensaje += e.InnerException != null ? e.InnerException.Message : string.Empty;
                return og;
            }
        }



        /// <summary>
        /// Builds plain SQL from an optional date range, year, month and client, project and user
        /// lists, then serializes the matching rows. Errors are returned in the ObjGlobal.
        /// </summary>
        public ObjGlobal GetListByCondicion(CrmCondicion cond)
        {
            ObjGlobal og = new ObjGlobal();
            og.opEspecial = OperacionEspecial.GENERICOS_GESTIONAR;

            try
            {
                string sql = " SELECT * FROM V_IncidenciasDescripciones WHERE 1=1 ";

                // EsFechaValida decides whether a bound is used; an invalid or missing date simply
                // adds no filter.
                if (cond.Fecha_desde.EsFechaValida())
                    sql += " AND Fecha_inicio>=" + Funciones.DTSqlServerHoraMin(cond.Fecha_desde.ToDateTime()) + " ";

                if (cond.Fecha_hasta.EsFechaValida())
                    sql += " AND Fecha_inicio<=" + Funciones.DTSqlServerHoraMax(cond.Fecha_hasta.ToDateTime()) + " ";

                // Year and month are formatted straight into the SQL as numbers, and each is
                // applied only when non-null.
                if (cond.año != null)
                    sql += string.Format(" AND YEAR(Fecha_inicio)={0}", cond.año);

                if (cond.mes != null)
                    sql += string.Format(" AND MONTH(Fecha_inicio)={0}", cond.mes);
                
                 // The three lists must not be null. The client and project lists are built with a
                 // third argument of false and the user list without it, so their IN texts can be
                 // formed differently.
                 if(cond.ListClientes.Any())
                    sql += " AND Fk_cliente IN " + Funciones.GetAggregateListSql(cond.ListClientes, true,false) + " ";

                 if(cond.ListProyectos.Any())
                    sql += " AND Fk_proyecto IN " + Funciones.GetAggregateListSql(cond.ListProyectos,true,false) + " ";

                 if (cond.ListUsuarios.Any())
                    sql += " AND Fk_usuario IN " + Funciones.GetAggregateListSql(cond.ListUsuarios, true) + " ";


                // Runs with no parameter array, because every value is already in the SQL text.
                List<V_IncidenciasDescripciones> Incidencias = db.ExecuteStoreQuery<V_IncidenciasDescripciones>(sql).ToList();

                og.Estado = true;
                og.Serializa(Incidencias);
                return og;
            }
            catch (Exception e)
            {
                og.Estado = false;
                og.Mensaje = e.Message.ToString();
                og.Mensaje += e.InnerException != null ? e.InnerException.Message : string.Empty;
                return og;
            }
        }
                       
        /// <summary>
        /// Selects the incidents of one type in the given projects that have a start date but no
        /// Fecha_control, in date order. Each one gets the notifiable, uncontrolled incidents of
        /// those projects dated after the previous control incident and up to its own date. For
        /// example, with control incidents at 10:00 and 14:00, a notifiable one at 09:00 goes to
        /// the first group and one at 12:00 to the second. Notifiable incidents after the last
        /// control date appear in no group.
        /// </summary>
        public List<V_IncidenciaControl> V_IncidenciasDescripciones_GetIncidenciasControl(List<string> Proyectos,string TipoIncidencia)
        {             
            // Proyectos must not be null; its Contains call is translated into an IN test against
            // Fk_proyecto.
            var IncidenciasControl = ObjectSet.Where(x => Proyectos.Contains(x.Fk_proyecto) && x.Fk_tipo_incidencia == TipoIncidencia && !x.Fecha_control.HasValue && x.Fecha_inicio.HasValue).OrderBy(x => x.Fecha_inicio);

           List<V_IncidenciaControl> ListIncidencias = IncidenciasControl.Select(x => new V_IncidenciaControl
           {
                Id = x.Id,
                Fecha = x.Fecha_inicio.Value,
                Fk_tipo_incidencia = x.Fk_tipo_incidencia,
                Tipo_incidencia = x.TipoIncidenciaDescripcion,
                Fk_proyecto = x.Fk_proyecto,
                Proyecto = x.ProyectoDescripcion,
                Nota = x.Nota
           }
          ).OrderBy(x=>x.Fecha).ToList();
                  
           // Starts at DateTime.MinValue so the first group has no practical lower bound.
           DateTime fechaAnterior = DateTime.MinValue;

            foreach (var incidencia in ListIncidencias){
                
                // The detail query does not filter by type, so a control incident that is itself
                // notifiable appears in its own group. The strict > and inclusive <= make groups
                // adjacent and never overlapping. A second control incident with the same Fecha as
                // the previous one gets an empty group. This runs one query per control incident.
                var auxdetail = ObjectSet.Where(x => x.Notificar == true && x.Fecha_control == null && Proyectos.Contains(x.Fk_proyecto) && x.Fecha_inicio != null && x.Fecha_inicio > fechaAnterior && x.Fecha_inicio <= incidencia.Fecha).Select(x => new V_IncidenciaControlDetail
                {
                    IsChecked = true,
                    Id = x.Id,
                    Fecha = x.Fecha_inicio.Value,
                    Fk_tipo_incidencia = x.Fk_tipo_incidencia,
                    Tipo_incidencia = x.TipoIncidenciaDescripcion,
                    Fk_proyecto = x.Fk_proyecto,
                    Proyecto = x.ProyectoDescripcion,
                    Nota = x.Nota
                }).OrderBy(x=>x.Fecha);
                
                List<V_IncidenciaControlDetail> auxlistIncidencias = auxdetail.ToList();
                
                incidencia.ListIncidencias = auxlistIncidencias;

                // Moves the lower bound forward so the next group starts after this incident's
                // date.
                fechaAnterior = incidencia.Fecha;
            }

            return ListIncidencias;
        }


        /// <summary>
        /// Returns how many pages GetFechasPag can yield for the same arguments. It counts rows in
        /// the Incidencias set, not the view, optionally capped by NumRegistros.
        /// </summary>
        public int GetFechasTopPages(DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario)
        {
            int Resultado = 0;

            try
            {
                TimeSpan TS_TiempoFinal  = new TimeSpan(23, 59, 59);

                if (!Funciones.IsDate(DesdeFecha))
                    DesdeFecha = new DateTime(1900, 01, 01);

                // Adding 23:59:59 to a date at midnight makes the bound cover that whole day. A
                // missing date is replaced by a fixed far-past or far-future bound so the query
                // always has two limits.
                if (Funciones.IsDate(HastaFecha))
                    HastaFecha = HastaFecha + TS_TiempoFinal;
                else
                    HastaFecha = new DateTime(2900, 12, 31, 23, 59, 59);

                // A null user becomes int.MinValue, which turns the user filter off; a user id
                // equal to int.MinValue would also turn it off.
                var isEmpty =  Usuario.GetValueOrDefault(int.MinValue) == int.MinValue;

                Resultado = this.db.Incidencias.Count(x => x.Fecha_inicio >= DesdeFecha && x.Fecha_inicio <= HastaFecha && (isEmpty || x.Fk_usuario == Usuario));

                // The cap applies only when NumRegistros is positive and smaller than the count. A
                // null NumRegistros makes both lifted comparisons false, so no cap is applied.
                if (NumRegistros < Resultado && NumRegistros > 0)
                    Resultado = (int)NumRegistros.Value;

                // Ceiling division. For example, with a page size of 20, 45 rows give 3 pages and
                // 0 rows give 0.
                return ((Resultado % VariablesGlobales.TAMAÑO_PAG) == 0 ? Resultado / VariablesGlobales.TAMAÑO_PAG : (Resultado / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns zero-based page nPag of the view, newest first, within the date range and
        /// optional user. The last page is shortened so the total across pages never exceeds a
        /// positive NumRegistros.
        /// </summary>
        public List<V_IncidenciasDescripciones> GetFechasPag(
            ushort nPag, 
            DateTime? DesdeFecha, 
            DateTime? HastaFecha, 
            long? NumRegistros,
            int? Usuario)
        {
            int TamañoLote = 0;

            try
            {
                TimeSpan TS_TiempoFinal = new TimeSpan(23, 59, 59);

                if (!Funciones.IsDate(DesdeFecha))                
                    DesdeFecha = new DateTime(1900, 01, 01);



                if (Funciones.IsDate(HastaFecha))
                    HastaFecha = HastaFecha + TS_TiempoFinal;
                else
                    HastaFecha = new DateTime(2900, 12, 31, 23, 59, 59);

                    

                long NumRegistrosAuxEnPagAnterior;

                // This is the row count at the end of page nPag, not of the previous page.
                NumRegistrosAuxEnPagAnterior = VariablesGlobales.TAMAÑO_PAG * nPag + VariablesGlobales.TAMAÑO_PAG;

                // Example with a page size of 20 and NumRegistros 45: page 2 ends at 60, which
                // passes 45, so it takes 45 - 40 = 5 rows. Page 3 would give -15, which is clamped
                // to 0.
                if (NumRegistrosAuxEnPagAnterior > NumRegistros && NumRegistros > 0)
                {
                    TamañoLote = (int)(NumRegistros - (VariablesGlobales.TAMAÑO_PAG * nPag));
                    TamañoLote = TamañoLote >= 0 ? TamañoLote : 0;
                }
                else
                    TamañoLote = VariablesGlobales.TAMAÑO_PAG;

                var isEmpty = Usuario.GetValueOrDefault(int.MinValue) == int.MinValue;
                // Skip always moves by whole pages; only the Take size shrinks on the final capped
                // page.
                return this.db.V_IncidenciasDescripciones.Where(x => x.Fecha_inicio>= DesdeFecha && x.Fecha_inicio <= HastaFecha && (isEmpty || x.Fk_usuario == Usuario)).OrderByDescending(x => x.Fecha_inicio).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(TamañoLote).ToList();
                    
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads through ObjectSet; SingleOrDefault throws if more than one row has this Id.
        /// </summary>
        public V_IncidenciasDescripciones GetById(long Id)
        { return ObjectSet.SingleOrDefault(e => e.Id == Id); }

        /// <summary>
        /// Uses the db context rather than ObjectSet and loads the row only to test it for null.
        /// </summary>
        public bool Existe(long Id)
        { return db.V_IncidenciasDescripciones.SingleOrDefault(e => e.Id == Id) != null; }

        /// <summary>
        /// Counts the pages of a text search written in Entity SQL over the alias "it". sqlWhere
        /// becomes a %term% parameter, and sqlAnd is inserted raw after "it.", so it must begin
        /// with a property name of the view. The built predicate must stay identical to GetWPag's
        /// so the page count matches the pages.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Comando = "";

            try
            {
                // The @buscar parameter exists only when there is a search term, matching the
                // branch below, which is the only place @buscar is referenced. Any % or _ in the
                // term acts as a LIKE wildcard.
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                // Possible shapes: "(it.X AND (chain))" with both inputs, the chain alone with
                // only a term, "(it.X)" with only sqlAnd, and "1=1" with neither.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Comando += "(it." + sqlAnd + " AND (";

                            // Every line down to the closing brace is inside this branch despite
                            // the indentation. In Entity SQL, || is OR; non-text columns are cast
                            // to System.String so LIKE can match digits or flag values.
                            Comando += "it.Desc_tipo_Registro LIKE @buscar";
                Comando += "  ||  CAST( it.Id AS System.String) LIKE @buscar";
                Comando += "  ||  it.Fk_cliente LIKE @buscar";
                Comando += "  ||  it.Municipio LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_usuario AS System.String) LIKE @buscar";
                Comando += "  ||  it.Fk_proyecto LIKE @buscar";
                Comando += "  ||  it.Fk_tipo_incidencia LIKE @buscar";
                Comando += "  ||  it.Nota LIKE @buscar";
                Comando += "  ||  it.Nota_interna LIKE @buscar";
                Comando += "  ||  it.Tags LIKE @buscar";
                Comando += "  ||  it.ProyectoDescripcion LIKE @buscar";
                Comando += "  ||  it.TipoIncidenciaDescripcion LIKE @buscar";
                Comando += "  ||  it.Username LIKE @buscar";
                Comando += "  ||  it.NombreCompleto LIKE @buscar";
                Comando += "  ||  CAST( it.Facturado AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Cerrado AS System.String) LIKE @buscar";
                Comando += "  ||  it.Documento LIKE @buscar";
                Comando += "  ||  it.Persona_contacto LIKE @buscar";
                Comando += "  ||  it.RepartoDescripcion LIKE @buscar";
                Comando += "  ||  it.Fk_cliente2 LIKE @buscar";
                Comando += "  ||  it.NombreCompleto2 LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE @buscar";
                Comando += "  ||  it.Nombre_usuario2 LIKE @buscar";
                Comando += "  ||  it.SerieTipoDoc LIKE @buscar";
                Comando += "  ||  it.Tipo_doc LIKE @buscar";
                Comando += "  ||  CAST( it.Numero_doc AS System.String) LIKE @buscar";
                Comando += "  ||  it.Resolucion LIKE @buscar";
                Comando += "  ||  it.Fk_tipo_resolucion LIKE @buscar";
                Comando += "  ||  it.Desc_tipo_resolucion LIKE @buscar";
                Comando += "  ||  it.Usuario_creacion LIKE @buscar";
                Comando += "  ||  it.Usuario_modificacion LIKE @buscar";
                Comando += "  ||  it.Fk_articulo LIKE @buscar";
                Comando += "  ||  it.Desc_articulo LIKE @buscar";
                Comando += "  ||  it.Fk_maquina LIKE @buscar";
                Comando += "  ||  it.Desc_maquina LIKE @buscar";
                Comando += "  ||  it.Fk_operacion LIKE @buscar";
                Comando += "  ||  it.Desc_operacion LIKE @buscar";
                Comando += "  ||  it.Desc_prioridad LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_centro AS System.String) LIKE @buscar";
                Comando += "  ||  it.Desc_Centro LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE @buscar";
                Comando += "  ||  it.Desc_proceso_tiquet LIKE @buscar";
                Comando += "  ||  CAST( it.Remesa AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_incidencia AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE @buscar";
                Comando += "  ||  it.Fk_representante LIKE @buscar";
                Comando += "  ||  it.Email_proveedor LIKE @buscar";
                Comando += "  ||  it.Email_mensaje_id LIKE @buscar";
                Comando += "  ||  it.Email_url_web LIKE @buscar";
                Comando += "  ||  it.Email_remitente LIKE @buscar";
                Comando += "  ||  it.Email_destinatarios LIKE @buscar";
                Comando += "  ||  it.Email_asunto LIKE @buscar";
                Comando += "  ||  it.Contacto_nombre LIKE @buscar";
                Comando += "  ||  it.Representante_nombre LIKE @buscar";
                Comando += "  ||  it.Oportunidad_titulo LIKE @buscar";
                Comando += "  ||  it.Calendar_event_id LIKE @buscar";
                Comando += "  ||  it.Calendar_proveedor LIKE @buscar";
                Comando += "  ||  it.Fk_cuenta_contable LIKE @buscar";
                Comando += "  ||  CAST( it.Serie_id AS System.String) LIKE @buscar";
                Comando += "  ||  it.Serie_regla LIKE @buscar";
                
                    // Closes both parentheses opened when sqlAnd was present.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Comando += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Comando += "(it." + sqlAnd + ")";
                else
                    Comando = "1=1";


                // The string overload of Where belongs to ObjectQuery, hence the cast before
                // Count.
                int Resultado = ((ObjectQuery<V_IncidenciasDescripciones>)this.db.V_IncidenciasDescripciones.Where(Comando, parametros)).Count();


                // Same ceiling division as GetFechasTopPages: a partial last page counts as one.
                return ((Resultado % VariablesGlobales.TAMAÑO_PAG) == 0 ? Resultado / VariablesGlobales.TAMAÑO_PAG : (Resultado / VariablesGlobales.TAMAÑO_PAG) + 1);


            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns zero-based page nPag of the same search used by GetWPages. Errors are rethrown,
        /// and Estado is not set on success.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Comando = "";

            try
            {
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Comando += "(it." + sqlAnd + " AND (";

                            Comando += "it.Desc_tipo_Registro LIKE @buscar";
                Comando += "  ||  CAST( it.Id AS System.String) LIKE @buscar";
                Comando += "  ||  it.Fk_cliente LIKE @buscar";
                Comando += "  ||  it.Municipio LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_usuario AS System.String) LIKE @buscar";
                Comando += "  ||  it.Fk_proyecto LIKE @buscar";
                Comando += "  ||  it.Fk_tipo_incidencia LIKE @buscar";
                Comando += "  ||  it.Nota LIKE @buscar";
                Comando += "  ||  it.Nota_interna LIKE @buscar";
                Comando += "  ||  it.Tags LIKE @buscar";
                Comando += "  ||  it.ProyectoDescripcion LIKE @buscar";
                Comando += "  ||  it.TipoIncidenciaDescripcion LIKE @buscar";
                Comando += "  ||  it.Username LIKE @buscar";
                Comando += "  ||  it.NombreCompleto LIKE @buscar";
                Comando += "  ||  CAST( it.Facturado AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Cerrado AS System.String) LIKE @buscar";
                Comando += "  ||  it.Documento LIKE @buscar";
                Comando += "  ||  it.Persona_contacto LIKE @buscar";
                Comando += "  ||  it.RepartoDescripcion LIKE @buscar";
                Comando += "  ||  it.Fk_cliente2 LIKE @buscar";
                Comando += "  ||  it.NombreCompleto2 LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE @buscar";
                Comando += "  ||  it.Nombre_usuario2 LIKE @buscar";
                Comando += "  ||  it.SerieTipoDoc LIKE @buscar";
                Comando += "  ||  it.Tipo_doc LIKE @buscar";
                Comando += "  ||  CAST( it.Numero_doc AS System.String) LIKE @buscar";
                Comando += "  ||  it.Resolucion LIKE @buscar";
                Comando += "  ||  it.Fk_tipo_resolucion LIKE @buscar";
                Comando += "  ||  it.Desc_tipo_resolucion LIKE @buscar";
                Comando += "  ||  it.Usuario_creacion LIKE @buscar";
                Comando += "  ||  it.Usuario_modificacion LIKE @buscar";
                Comando += "  ||  it.Fk_articulo LIKE @buscar";
                Comando += "  ||  it.Desc_articulo LIKE @buscar";
                Comando += "  ||  it.Fk_maquina LIKE @buscar";
                Comando += "  ||  it.Desc_maquina LIKE @buscar";
                Comando += "  ||  it.Fk_operacion LIKE @buscar";
                Comando += "  ||  it.Desc_operacion LIKE @buscar";
                Comando += "  ||  it.Desc_prioridad LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_centro AS System.String) LIKE @buscar";
                Comando += "  ||  it.Desc_Centro LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE @buscar";
                Comando += "  ||  it.Desc_proceso_tiquet LIKE @buscar";
                Comando += "  ||  CAST( it.Remesa AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_incidencia AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @buscar";
                Comando += "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE @buscar";
                Comando += "  ||  it.Fk_representante LIKE @buscar";
                Comando += "  ||  it.Email_proveedor LIKE @buscar";
                Comando += "  ||  it.Email_mensaje_id LIKE @buscar";
                Comando += "  ||  it.Email_url_web LIKE @buscar";
                Comando += "  ||  it.Email_remitente LIKE @buscar";
                Comando += "  ||  it.Email_destinatarios LIKE @buscar";
                Comando += "  ||  it.Email_asunto LIKE @buscar";
                Comando += "  ||  it.Contacto_nombre LIKE @buscar";
                Comando += "  ||  it.Representante_nombre LIKE @buscar";
                Comando += "  ||  it.Oportunidad_titulo LIKE @buscar";
                Comando += "  ||  it.Calendar_event_id LIKE @buscar";
                Comando += "  ||  it.Calendar_proveedor LIKE @buscar";
                Comando += "  ||  it.Fk_cuenta_contable LIKE @buscar";
                Comando += "  ||  CAST( it.Serie_id AS System.String) LIKE @buscar";
                Comando += "  ||  it.Serie_regla LIKE @buscar";
                
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Comando += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Comando += "(it." + sqlAnd + ")";
                else
                    Comando = "1=1";


                // Ordering by it.Id is applied before Skip and Take, as LINQ to Entities requires
                // an ordered query for Skip; it also keeps page contents stable between calls.
                IQueryable<V_IncidenciasDescripciones> nData = ((ObjectQuery<V_IncidenciasDescripciones>)this.db.V_IncidenciasDescripciones.Where(Comando, parametros).OrderBy("it.Id")).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal og = new ObjGlobal();
                og.Serializa(nData.ToList());
                return og;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized object is used; the existence check runs through Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_IncidenciasDescripciones V_IncidenciasDescripciones = aux.DeSerializa<V_IncidenciasDescripciones>();
            return Existe(V_IncidenciasDescripciones.Id);
        }

        /// <summary>
        /// Three outcomes: a match is serialized with Estado true. No match returns the fresh
        /// ObjGlobal with no message and Estado left as constructed. An exception returns Estado
        /// false with the messages and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                V_IncidenciasDescripciones V_IncidenciasDescripciones = obj.DeSerializa<V_IncidenciasDescripciones>();
                V_IncidenciasDescripciones n = this.db.V_IncidenciasDescripciones.FirstOrDefault(e => e.Id == V_IncidenciasDescripciones.Id);
                if (n != null)
                {
                    aux.Estado = true;
                    aux.Serializa(n);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;

                // The inner message is added after a carriage return, unlike the other methods,
                // which join the two messages directly.
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }

            // Reached only when no row matched the Id.
            return aux;
        }
    }
}
