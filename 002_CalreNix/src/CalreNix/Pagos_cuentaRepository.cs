/*
 * Reads, validates, saves, deletes, pages and prints payment-on-account records (Pagos_cuenta)
 * through an Entity Framework context, along with their due items in cartera_vencimientos. Most
 * public entry points take an ObjGlobal, deserialize a Pagos_cuenta from it, hand it to a typed
 * method, and return an ObjGlobal carrying Estado, Mensaje and the serialized result; many of them
 * turn exceptions into Estado false plus the message text. Queries mostly go through the lazily
 * built `db` context. GuardaPago replaces that context with a new one, so later calls on the same
 * instance use the replacement. Saves and deletes run inside a TransactionScope, and numbers
 * within a series are handed out as the current maximum plus one. The printing and
 * electronic-document methods first turn filter conditions into series/number pairs or groups,
 * then query views or the context with those.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Transactions;
using BelteFen;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repository over Pagos_cuenta. The constructor's context goes only to the base class, which
    /// backs ObjectSet; almost every query here uses the separate `db` context, built from
    /// variablesConexion's connection string.
    /// </summary>
    public class Pagos_cuentaRepository : Repository<Pagos_cuenta>
    {
        /// <summary>
        /// Backing field for dataManager. The getter overwrites it on every read, so a value set
        /// here does not survive the next get.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until the db getter first runs, or until GuardaPago or the setter assigns it.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Replaces the default VariablesServicio from the field initializer with aux. That must
        /// happen before the first use of db, because db reads CadenaConexio from it.
        /// </summary>
        public Pagos_cuentaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #region ##### Metodos propios del repository    #####

        /// <summary>
        /// SingleOrDefault throws when more than one row shares the series and number. So this
        /// returns true only when exactly one row matches, and false when none does.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return (from e in this.db.Pagos_cuenta where e.Fk_serie == Serie && e.Numero == Numero select e).SingleOrDefault() != null;
        }

        /// <summary>
        /// The next number is the highest Numero in the series plus one; gaps are never reused. For
        /// example, a series holding 3 and 7 gives 8, and an empty or blank series gives 1.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {

            if (!string.IsNullOrWhiteSpace(serie))
            {
                // The Any check comes first because Max over an empty set of non-nullable longs
                // throws in LINQ to Entities instead of returning zero.
                if ((from x in this.db.Pagos_cuenta where x.Fk_serie == serie select x).Any() == false)
                    return 1;
                return (from x in this.db.Pagos_cuenta where x.Fk_serie == serie select x.Numero).Max() + 1;

            }



            return 1;
        }
        #endregion ##### Metodos propios del repository    #####
        /// <summary>
        /// Creates the context on first read from variablesConexion.CadenaConexio and then reuses
        /// it, so every method on this instance shares its tracked entities.
        /// </summary>
        public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { this._db = value; } }

        /// <summary>
        /// Default instance, replaced by the constructor argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        
        /// <summary>
        /// Every read builds a new DataManager from variablesConexion. Two uses of dataManager in
        /// one method therefore work on two separate instances.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        #region "METODOS BASICOS GENÉRICOS PARA LOS PAGOS_CUENTA"
        
        #region get por id
        /// <summary>
        /// Queries the base ObjectSet, meaning the context given to the constructor, rather than
        /// db.
        /// </summary>
        public Pagos_cuenta GetById(long Id)
        {
            return (from e in this.ObjectSet where e.Id == Id select e).SingleOrDefault();
        }

        /// <summary>
        /// When the id is not found, the method returns a new ObjGlobal with Estado left at its
        /// default and nothing serialized.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Pagos_cuenta auxObj = obj.DeSerializa<Pagos_cuenta>();
                Pagos_cuenta pago = this.db.Pagos_cuenta.FirstOrDefault(e => e.Id == auxObj.Id);
                if (pago != null)
                {
                    result.Estado = true;
                    result.Serializa<Pagos_cuenta>(pago);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                // The message is the exception text, followed by the inner exception's text after
                // a carriage return when there is one. The other catch blocks in this class repeat
                // this pattern.
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
            return result;
        }
        #endregion

        #region existe por id
        /// <summary>
        /// Lookup by primary key. SingleOrDefault throws if more than one row matches.
        /// </summary>
        public bool Existe(long Id)
        {
            return (from e in this.db.Pagos_cuenta where e.Id == Id select e).SingleOrDefault() != null;          
        }

        /// <summary>
        /// Deserializes only to get at Id; the other fields of the payload play no part.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Pagos_cuenta pago = aux.DeSerializa<Pagos_cuenta>();
            return Existe(pago.Id);
        }
        #endregion

        #region get por id con Includes
        /// <summary>
        /// Eagerly loads eight navigation properties in one query. nameof yields the property
        /// names, so these strings stay correct if a navigation property is renamed in code.
        /// </summary>
        public Pagos_cuenta GetByIdIncludes(long Id)
        {
            return (from e in this.db.Pagos_cuenta
                .Include(nameof(Pagos_cuenta.Asientos_cuentas_contables))
                .Include(nameof(Pagos_cuenta.Pagos_cuenta_lineas))
                .Include(nameof(Pagos_cuenta.Series_documentos_pago))
                .Include(nameof(Pagos_cuenta.buzon_documento))
                .Include(nameof(Pagos_cuenta.Campañas))
                .Include(nameof(Pagos_cuenta.Seccione))
                .Include(nameof(Pagos_cuenta.Divisa))
                .Include(nameof(Pagos_cuenta.Persona))
                    where e.Id == Id select e).SingleOrDefault();
        }

        /// <summary>
        /// Same shape as GetByIdGlobal, but serializes the graph returned by GetByIdIncludes with
        /// its related entities.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Pagos_cuenta auxObj = obj.DeSerializa<Pagos_cuenta>();
                Pagos_cuenta pago = GetByIdIncludes(auxObj.Id);
                if (pago != null)
                {
                    result.Estado = true;
                    result.Serializa<Pagos_cuenta>(pago);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
            return result;
        }
        #endregion

        #region guarda entidad
        /// <summary>
        /// Whether GuardaPago inserts or updates depends on the ChangeTracker.State carried by the
        /// deserialized entity, not on whether its Id already exists.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Pagos_cuenta pago = obj.DeSerializa<Pagos_cuenta>();
            return GuardaPago(pago);
        }

        /// <summary>
        /// Funcion propia de acceso a datos que guarda un pago en la base de datos
        /// </summary>
        public ObjGlobal GuardaPago(Pagos_cuenta obj)
        {
            // Replaces the shared context with a new one before saving. Every later call on this
            // repository uses this new context as well.
            this.db = new Entities(variablesConexion.CadenaConexio);

            // The timeout is in seconds. The lines inside the scope set it again on the same
            // context.
            this.db.CommandTimeout = 600;
            ObjGlobal oBj = new ObjGlobal();
            // Changes written by this context's SaveChanges become permanent only if
            // scope.Complete runs. Returning from the catch disposes the scope without completing
            // it, so the transaction rolls back.
            using (var scope = new TransactionScope())
            {
                try
                {

                    this.db.CommandTimeout = 600;

                    db.Pagos_cuenta.Context.CommandTimeout = 600;

                    // A new payment whose series/number is already taken gets renumbered. For
                    // example, if series A holds 1 to 5 and the payment arrives as A-5, it is
                    // stored as A-6. Creation user and time are stamped, and the modification
                    // fields are cleared.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        if (Existe(obj.Fk_serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Fk_serie);
                        }
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;
                    }
                    // Only entities the tracker marks as modified get the modification user and
                    // time; unchanged entities keep their stored values.
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }

                    obj.AceptaFKs();
                    // ApplyChanges attaches the entity graph to db and marks each object according
                    // to its own tracker state.
                    db.Pagos_cuenta.ApplyChanges(obj);

                    // Records the number actually used (possibly the renumbered one) as the
                    // series' last number for TipoSerie.Entrada_caja.
                    dataManager.Series_ActualizaUltimoNumero(TipoSerie.Entrada_caja, obj.Fk_serie, obj.Numero);

                    cartera_vencimientosRepository repCartera = new cartera_vencimientosRepository(this.db, dataManager.Variables);


                    // Each due item's tracked changes go to the same context, so the single
                    // SaveChanges below writes them together with the payment.
                    foreach (var venc in obj.Vencimientos)
                    {
                        this.db.cartera_vencimientos.ApplyChanges(venc);
                    }

                    this.db.SaveChanges();
                    scope.Complete();
                    // string1 and string2 return the final series and number. These can differ
                    // from what the caller sent when the payment was renumbered.
                    oBj.string1 = obj.Fk_serie;
                    oBj.string2 = obj.Numero.ToString();
                    oBj.Estado = true;
                    oBj.Mensaje = "Actualizado correctamente";
                    oBj.Serializa<Pagos_cuenta>(obj);
                    return oBj;

                }
                catch (Exception e)
                {
                    oBj.Estado = false;
                    oBj.Mensaje = e.Message;
                    oBj.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                    oBj.AddException(e);
                    // The entity is serialized even on failure, so the caller gets back any
                    // renumbering and audit stamps applied before the error.
                    oBj.Serializa<Pagos_cuenta>(obj);
                    return oBj;
                }
            }
        }
        #endregion

        #region valida entidad borrar
        /// <summary>
        /// Deserializes the payload and runs the typed delete check.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Pagos_cuenta oAux = obj.DeSerializa<Pagos_cuenta>();

            return ValidaObjetoBorrar(oAux);
        }

        /// <summary>
        /// Deletion is refused when any linked due item has a non-zero, non-null importe_cobrado or
        /// is Cerrado. With no linked items, the check passes.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Pagos_cuenta obj)
        {
            ObjGlobal oBj = new ObjGlobal();
            oBj.Estado = true;
            // First throws when no payment has this series and number. This method has no catch,
            // so that exception reaches the caller.
            var oRefGet = db.Pagos_cuenta.First(x => x.Fk_serie == obj.Fk_serie && x.Numero == obj.Numero);


            cartera_vencimientosRepository carteraRepo = new cartera_vencimientosRepository(this.db, variablesConexion);

            List<cartera_vencimientos> lis3 = carteraRepo.GetVencimientosByPagoCuentaRelacionado(obj.Fk_serie, obj.Numero);

            if (lis3.Any(x => x.importe_cobrado != 0 && x.importe_cobrado != null) || lis3.Any(x => x.Cerrado == true))
            {
                oBj.LiteralList.AddError("El pago ya está gestionado(Tiene vencimientos cobrados y/o cerrados). No se puede borrar");
            }


            // Estado ends up false as soon as any error literal has been added.
            if (oBj.LiteralList.Count > 0)
            {
                oBj.Estado = false;
            }

            return oBj;
        }
        #endregion

        #region valida entidad
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Pagos_cuenta oAux = obj.DeSerializa<Pagos_cuenta>();

            return ValidaObjeto(oAux);
        }

        /// <summary>
        /// Collects every failed rule into LiteralList instead of stopping at the first one. Estado
        /// is false whenever at least one error was recorded.
        /// </summary>
        public ObjGlobal ValidaObjeto(Pagos_cuenta obj)
        {
            ObjGlobal oBj = new ObjGlobal();
            try
            {
                oBj.Estado = true;

                cartera_vencimientosRepository carteraRepo = new cartera_vencimientosRepository(this.db, variablesConexion);

                // Gets the due items linked to this payment's series and number; the
                // collected-or-closed check below uses them.
                List<cartera_vencimientos> lis3 = carteraRepo.GetVencimientosByPagoCuentaRelacionado(obj.Fk_serie, obj.Numero);
                if (!obj.Fecha_pago.EsFechaValida())
                {
                    oBj.LiteralList.AddError("Fecha del documento incorrecta");
                }

                // Numero 0 is rejected, since valid numbering starts at 1.
                if (obj.Numero == 0)
                {
                    oBj.LiteralList.AddError("El numero de pago no puede ser 0");
                }
                if (lis3.Any(x => x.importe_cobrado != 0 && x.importe_cobrado != null) || lis3.Any(x => x.Cerrado == true))
                {
                    oBj.LiteralList.AddError("La factura ya está gestionada(Tiene vencimientos cobrados y/o cerrados). No se puede modificar");
                }

                if (string.IsNullOrEmpty(obj.Fk_serie))
                {
                    oBj.LiteralList.AddError("Indique una serie");
                }
                else
                {

                    // First throws when the series does not exist. The catch below then turns that
                    // into an error entry carrying the exception message.
                    Series_documentos_pago SerieAux = this.db.Series_documentos_pago.First(x => x.Serie == obj.Fk_serie);
                    // A null Cerrada counts as an open series.
                    if (SerieAux.Cerrada.GetValueOrDefault(false))
                    {
                        //La serie está cerrada
                        oBj.LiteralList.AddError(string.Format("La serie {0} está cerrada, no se pueden guardar ni modificar pagos. Indique otra serie.", obj.Fk_serie));

                    }
                }

                if (string.IsNullOrEmpty(obj.Fk_persona))
                {
                    oBj.LiteralList.AddError("Indique un cliente");
                }
                else
                {
                    // An unknown persona code adds no error here; only a found persona with
                    // Estado_codigo 1 is flagged as inactive.
                    Persona personaAux = this.db.Personas.FirstOrDefault(x => x.Codigo == obj.Fk_persona);
                    if (personaAux != null)
                    {
                        if (personaAux.Estado_codigo == 1)
                        {
                            oBj.LiteralList.AddError("La persona está inactiva");
                        }
                    }
                }
                if (obj.Pagos_cuenta_lineas.Count == 0)
                {
                    oBj.LiteralList.AddError("El pago a cuenta debe tener al menos una línea");
                }


                // Sum skips null amounts, and a payment with no due items compares against 0. For
                // example, due items of 40 and 60 pass with Importe_total 100 and fail with 90.
                decimal? tot = obj.Vencimientos.Any() == false ? 0m : obj.Vencimientos.Sum(x => x.importe_vencimiento);

                if (obj.Importe_total != tot)
                {
                    oBj.LiteralList.AddError("El total a pagar es diferente de la suma de sus vencimientos");
                }

                // Both IVA code lists are loaded once, before the line loop. Each line's code must
                // appear in both: one filtered by Clase_iva up to 12, the other by Activo.
                List<short> codigos_iva = this.db.Ivas.Where(x => x.Clase_iva <= 12).Select(x => x.Codigo).ToList();
                List<short> codigos_iva_activos = this.db.Ivas.Where(x => x.Activo == true).Select(x => x.Codigo).ToList();


                foreach (var linea in obj.Pagos_cuenta_lineas)
                {

                    // A missing code records an error but the remaining checks still run for that
                    // line.
                    if (linea.Fk_codigo_iva == null)
                    {
                        oBj.LiteralList.AddError(string.Format("Linea importe base {0}: Debe especificar impuesto", linea.Importe_base));
                    }
                    if (!codigos_iva.Contains(linea.Fk_codigo_iva.ToShort()))
                    {
                        oBj.LiteralList.AddError(string.Format("El IVA de la linea con importe base {0} no es recibido.", linea.Importe_base));
                    }
                    if (!codigos_iva_activos.Contains(linea.Fk_codigo_iva.ToShort()))
                    {
                        oBj.LiteralList.AddError(string.Format("El IVA de la linea con importe base {0} no está activo.", linea.Importe_base));
                    }
                    // Runs one database query per line to confirm that its article code exists.
                    if (this.db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo) == null)
                    {
                        oBj.LiteralList.AddError(string.Format("Linea importe base {0}: Debe especificar artículo", linea.Importe_base));
                    }
                }

                // The entity is returned alongside the verdict so the caller can redisplay it.
                oBj.Serializa<Pagos_cuenta>(obj);
                if (oBj.LiteralList.Count > 0)
                {
                    oBj.Estado = false;
                }

                return oBj;
            }
            catch (Exception dbEx)
            {
                // Any exception makes the whole validation fail. Its message goes both into
                // Mensaje and into the error list.
                oBj.Estado = false;
                oBj.Mensaje = dbEx.Message;
                oBj.Mensaje += dbEx.InnerException != null && dbEx.InnerException.Message != null ? "\r" + dbEx.InnerException.Message : string.Empty;
                oBj.LiteralList.AddError(dbEx.Message);
                oBj.Serializa<Pagos_cuenta>(obj);
                return oBj;
            }
        }
        #endregion
        
        #region get num registros filtrado
        /// <summary>
        /// Counts distinct payment ids that match the same filters GetPagFiltrado uses, but without
        /// its three-month window.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {

            try   
	        {	     
                string sqlSelec = "SELECT COUNT (DISTINCT Pagos_cuenta.Id) as cuenta FROM Pagos_cuenta";
                // "1=1" lets each optional filter be appended uniformly with " AND".
                string sqlWhere = " WHERE 1=1";
                List<object> parametros = new List<object>();
                               
                if ( filtro.FechaInicio.IsDate())
                {
                    // SQL Server parses the formatted date text with style 103 (dd/mm/yyyy). The
                    // output of FechaConHoraMinima and FechaConHoraMaxima has to be in that form.
                    sqlWhere += $" AND Pagos_cuenta.Fecha_pago>=convert(datetime, '{filtro.FechaInicio.FechaConHoraMinima()}', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    sqlWhere += $" AND Pagos_cuenta.Fecha_pago<=convert(datetime, '{filtro.FechaFin.FechaConHoraMaxima()}', 103)";
                }

                // SerieFacVenta is used as the series filter. Series and persona are passed as
                // parameters; they are not written into the text.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    sqlWhere += " AND Pagos_cuenta.fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlWhere += " AND Pagos_cuenta.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }                          

                string sSql = sqlSelec + sqlWhere;

                // ExecuteStoreQuery maps the single COUNT column to int. An empty result would
                // give 0.
                var rss = db.ExecuteStoreQuery<int>(sSql, parametros.ToArray()).FirstOrDefault();
                return rss;
  
        	 
	    }
	    catch (Exception)
	    {		

		    throw;
	    }

        }
        #endregion

        #region obtiene una lista con los documentos incluyendo las lineas y la persona
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Pagos_cuenta pago = aux.DeSerializa<Pagos_cuenta>();


                var res = (from obj in db.Pagos_cuenta
                .Include(nameof(Pagos_cuenta.Pagos_cuenta_lineas))
                .Where(obj => obj.Fk_serie == pago.Fk_serie && obj.Numero == pago.Numero) select obj);

                if (res != null)
                {
                    pago = res.FirstOrDefault();

                    cartera_vencimientosRepository carteraRepo = new cartera_vencimientosRepository(this.db, variablesConexion);


                    pago.Vencimientos.AddRange(carteraRepo.GetVencimientosByPagoCuentaRelacionado(pago.Fk_serie, pago.Numero));

                    result.Serializa<Pagos_cuenta>(pago);
                    result.Estado = true;
                    return result;
                }
                else
                {
                    pago = new Pagos_cuenta();
                    result.Serializa<Pagos_cuenta>(pago);
                    result.Estado = false;
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
        }
        #endregion

        #region obtiene una página filtrada
        /// <summary>
        /// Returns one page of payments covering at most three months of Fecha_pago, newest first.
        /// The caller pages backwards by sending the date of the last page shown in
        /// FechaUltimaPagina.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaMin = SqlDateTime.MinValue.Value;
                // Both bounds start at the lowest date SQL Server's datetime accepts. fechaMin
                // stays there when fechaMax is too close to it to step back three months.
                DateTime fechaMax = SqlDateTime.MinValue.Value;

                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // Continuing from a previous page, the window ends on the day before that
                    // page's date. If the last page ended on day D, this page covers D−1 back to
                    // three months before D−1.
                    DateTime fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    fechaMax = fechaAux.AddDays(-1);
                }
                else
                {
                    // On a first page, the window ends at the latest Fecha_pago at or before
                    // FechaFin, or the latest overall when no FechaFin is given. When there are no
                    // rows, it falls back to now.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    if (filtro.FechaFin.IsDate())
                    {
                        fechaMax = (from x in db.Pagos_cuenta
                                    where x.Fecha_pago <= fechaAux
                                    select x.Fecha_pago).Max().GetValueOrDefault(System.DateTime.Now);
                    }
                    else
                    {
                        fechaMax = (from x in db.Pagos_cuenta
                                    select x.Fecha_pago).Max().GetValueOrDefault(System.DateTime.Now);
                    }
                }

                if (filtro.FechaFin.IsDate())
                {
                    // Caps the window end at FechaFin so the page never goes past the requested
                    // end date.
                    if (fechaMax > filtro.FechaFin)
                    {
                        fechaMax = filtro.FechaFin.ToDateTime();
                    }
                }

                // Keeps the three-month step from going below the minimum SQL datetime.
                if (fechaMax > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaMin = fechaMax.AddMonths(-3);
                }


                string sSqlSelect = "SELECT DISTINCT Pagos_cuenta.*  FROM Pagos_cuenta ";
                string sSqlWhere = " WHERE 1=1";
                List<object> parametros = new List<object>();



                if (filtro.FechaInicio.IsDate())
                {
                    sSqlWhere += $" AND Pagos_cuenta.Fecha_pago>=convert(datetime, '{filtro.FechaInicio.FechaConHoraMinima()}', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    sSqlWhere += $" AND Pagos_cuenta.Fecha_pago<=convert(datetime, '{filtro.FechaFin.FechaConHoraMaxima()}', 103)";
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    sSqlWhere += " AND Pagos_cuenta.Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sSqlWhere += " AND Pagos_cuenta.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }


                // The window is ANDed with the user filters, so a page holds only rows that pass
                // both.
                string sSqlFechaFin = $" AND Pagos_cuenta.Fecha_pago <= convert(datetime, '{fechaMax.FechaConHoraMaxima()}', 103) AND Pagos_cuenta.Fecha_pago>=convert(datetime, '{fechaMin.FechaConHoraMinima()}', 103)";

                string sSql = sSqlSelect + sSqlWhere + sSqlFechaFin;

                // Descending date, then series and number, gives a stable newest-first order
                // within the window.
                string sSqlOrder = " ORDER BY Pagos_cuenta.Fecha_pago DESC,Pagos_cuenta.Fk_serie DESC,Pagos_cuenta.Numero DESC";
                sSql += sSqlOrder;






                // Columns are mapped to Pagos_cuenta properties by name; the query runs when
                // ToList is called.
                var oRes = db.ExecuteStoreQuery<Pagos_cuenta>(sSql, parametros.ToArray());
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa<List<Pagos_cuenta>>(oRes.ToList());

                return obj;
            }
            catch (Exception e)
            {

                throw e;
            }
        }
        #endregion
        
        #region guarda varios pagos_cuenta
        /// <summary>Guarda todos los pagos</summary>
        public ClsEstado<Pagos_cuenta> Pagos_cuenta_UpdateAll(List<Pagos_cuenta> listPagos, List<cartera_vencimientos> listaVencimientos)
        {
            // Inserts every payment in listPagos and applies every due-item change with a single
            // SaveChanges inside one transaction, so either all of them are stored or none are.
            ClsEstado<Pagos_cuenta> oRespuesta = new ClsEstado<Pagos_cuenta>();
            using (var scope = new TransactionScope())
            {
                try
                {
                    foreach (var pago in listPagos)
                    {
                        // anteriores are the payments earlier in the list with the same series.
                        // The database check cannot see them, because AddObject rows are not yet
                        // saved. For example, with series A at 10 in the database and a list
                        // holding A-11 and A-11, the first stays 11 and the second becomes max(11,
                        // 12) = 12.
                        var anteriores = listPagos.TakeWhile(p => p != pago).Where(p => p.Fk_serie == pago.Fk_serie).ToList();
                        if (ExistsNumero(pago.Fk_serie, pago.Numero, this.db) || anteriores.Any(p => p.Numero == pago.Numero))
                        {
                            // Earlier list items have already been renumbered by this point, so
                            // their current numbers feed into the maximum.
                            pago.Numero = Math.Max(GetNumeroSerieLibre(pago.Fk_serie, this.db), anteriores.Select(p => p.Numero + 1).DefaultIfEmpty(1L).Max());
                        }

                        pago.AceptaFKs();


                        // AddObject marks each payment as new, whatever tracker state it carries.
                        this.db.Pagos_cuenta.AddObject(pago);

                    }

                    foreach (var venc in listaVencimientos)
                    {
                        db.cartera_vencimientos.ApplyChanges(venc);
                    }

                    // One SaveChanges for everything. A failure here leaves the scope incomplete,
                    // which rolls back all inserts and due-item updates.
                    this.db.SaveChanges();
                    scope.Complete();
                    oRespuesta.Estado = true;
                    oRespuesta.Mensaje = "Pagos generados correctamente";
                    return oRespuesta;

                }
                catch (OptimisticConcurrencyException oEx)
                {
                    // A concurrency conflict is reported only as "Concurrencia", without the
                    // exception text.
                    oRespuesta.Estado = false;
                    oRespuesta.Mensaje = "Concurrencia";
                    return oRespuesta;
                }
                catch (Exception e)
                {
                    oRespuesta.Estado = false;
                    oRespuesta.Mensaje = e.Message.ToString();
                    // The inner exception's message is appended directly, with no separator.
                    oRespuesta.Mensaje += e.InnerException != null ? e.InnerException.Message : string.Empty;
                    return oRespuesta;
                }
            }
        }

        /// <summary>
        /// Same max-plus-one rule as GetNumeroLibreReal, but against the given context and without
        /// the blank-series check.
        /// </summary>
        private long GetNumeroSerieLibre(string serie, Entities db)
        {
            if ((from x in db.Pagos_cuenta where x.Fk_serie == serie select x).Any() == false)
                return 1;
            return (from x in db.Pagos_cuenta where x.Fk_serie == serie select x.Numero).Max() + 1;
        }

        /// <summary>
        /// Any avoids materializing the row and, unlike SingleOrDefault, cannot throw on
        /// duplicates.
        /// </summary>
        private bool ExistsNumero(string serie, long numero, Entities db)
        {
            return (from x in db.Pagos_cuenta where x.Fk_serie == serie && x.Numero == numero select x).Any();
        }
        #endregion
        
        #region delete
        /// <summary>
        /// Deserializes the payload and runs the typed delete.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Pagos_cuenta oAux = obj.DeSerializa<Pagos_cuenta>();
            return DeleteObjeto(oAux);
        }

        /// <summary>
        /// Deletes a payment and deals with its linked due items in one transaction, then writes an
        /// audit entry. How the due items are handled depends on Tipo.
        /// </summary>
        public ObjGlobal DeleteObjeto(Pagos_cuenta obj)
        {
            ObjGlobal oResul = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    string variableParaGuardarEnAuditoriaPagoCuenta;


                    // For Tipo null or 0, each due item linked to this payment is handed back to
                    // the settlement (Liquidaciones) named by its serie_documento and
                    // numero_documento. Items whose settlement no longer exists are left
                    // untouched.
                    if (obj.Tipo == null||obj.Tipo == 0 )//Si es pago a cuenta 
                    {
                        foreach (var item in db.cartera_vencimientos.Where(x => x.Fk_serie_pago_cuenta == obj.Fk_serie && x.Fk_numero_pago_cuenta == obj.Numero).ToList())
                        {
                            //Primero buscamos el vencimiento de la liquidación
                            var oLiqGetCarteraGet = db.cartera_vencimientos.Where(x => x.SerieTipoDoc == "LIQ" && x.serie_documento == item.serie_documento && x.numero_documento == item.numero_documento && x.Fk_serie_pago_cuenta == null).FirstOrDefault();
                            //Luego la liquidacion
                            var oLiqGet = db.Liquidaciones.Where(x => x.Serie == item.serie_documento && x.Numero == item.numero_documento).FirstOrDefault();
                            if (oLiqGet != null)
                            {
                                // With no unlinked LIQ due item left for the settlement, this item
                                // is unlinked and gets its original date back. When the settlement
                                // carries no IRPF, its IRPF amount is folded into
                                // importe_vencimiento and zeroed.
                                if (oLiqGetCarteraGet == null)
                                {//No existe y restituímos
                                    item.Fk_serie_pago_cuenta = null;
                                    item.Fk_numero_pago_cuenta = null;
                                    item.fecha_vencimiento = item.fecha_documento;
                                    if ((oLiqGet.No_calcular_irpf).ToBool() || (oLiqGet.Importe_irpf).ToDecimal() == 0)
                                    {

                                        item.importe_vencimiento += item.Importe_irpf.ToDecimal();
                                        item.Importe_irpf = 0m;
                                    }
                                }
                                else
                                {//Tenemos que recuperar los datos de cálculo de irpf
                                    // Otherwise, the amounts are merged into the remaining
                                    // unlinked LIQ item, and this item is deleted by SQL. For
                                    // example, 300 plus an item of 200 with IRPF 30 on a
                                    // settlement without IRPF gives 530.
                                    oLiqGetCarteraGet.importe_vencimiento = oLiqGetCarteraGet.importe_vencimiento.ToDecimal() + item.importe_vencimiento.ToDecimal();
                                    oLiqGetCarteraGet.Importe_iva = oLiqGetCarteraGet.Importe_iva.ToDecimal() + item.Importe_iva.ToDecimal();
                                    oLiqGetCarteraGet.Importe_base = oLiqGetCarteraGet.Importe_base.ToDecimal() + item.Importe_base.ToDecimal();
                                    if ((oLiqGet.No_calcular_irpf).ToBool() || (oLiqGet.Importe_irpf).ToDecimal() == 0)
                                    {
                                        oLiqGetCarteraGet.importe_vencimiento += item.Importe_irpf.ToDecimal();


                                    }
                                    else
                                    {
                                        oLiqGetCarteraGet.Importe_irpf = oLiqGetCarteraGet.Importe_irpf.ToDecimal() + item.Importe_irpf.ToDecimal();
                                    }
                                    this.db.cartera_vencimientos.ApplyChanges(oLiqGetCarteraGet);
                                    this.db.ExecuteStoreCommand(string.Format("DELETE FROM cartera_vencimientos WHERE Id='{0}'", item.id));
                                    
                                }
                                this.db.cartera_vencimientos.ApplyChanges(item);
                                // Saves after each item, so the next iteration's lookups see the
                                // merged amounts. All of it stays inside the same transaction.
                                this.db.SaveChanges();
                            }
                        }
                    }
                    else
                    {
                        // For any other Tipo, every due item linked to the payment is deleted
                        // outright.
                        this.db.ExecuteStoreCommand("DELETE FROM Cartera_vencimientos WHERE Fk_serie_pago_cuenta=@serie  AND Fk_numero_pago_cuenta=" + obj.Numero,
                            new SqlParameter("@serie", obj.Fk_serie ?? string.Empty));
                    }

                    // Deletes the payment row by series and number, regardless of which branch ran
                    // above.
                    this.db.ExecuteStoreCommand("DELETE FROM Pagos_cuenta WHERE Fk_serie=@serie  AND Numero=" + obj.Numero,
                        new SqlParameter("@serie", obj.Fk_serie ?? string.Empty));
                    this.db.SaveChanges();

                    BelteFen.Pagos_cuentaDto oDto = Mapster.TypeAdapter.Adapt<BelteFen.Pagos_cuentaDto>(obj);
                    // The payment is mapped to Pagos_cuentaDto and serialized with
                    // ReferenceHandler.Preserve. Cycles in the graph then become $id/$ref markers
                    // instead of serialization errors.
                    variableParaGuardarEnAuditoriaPagoCuenta = System.Text.Json.JsonSerializer.Serialize(oDto, new System.Text.Json.JsonSerializerOptions() { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve });

                    // The audit entry is written before scope.Complete, with process factura,
                    // object type Resumen_de_transporte and the action Borrar.
                    this.dataManager.Auditoria_Insertar(System.DateTime.Now, variablesConexion.UsuarioApp, BelteFen.AuditoriaTipoProcesoEnum.factura,
                        Globales.TipoObjeto.Resumen_de_transporte.ToString(), BelteFen.AuditoriaTipoAccion.Borrar,
                        $"Eliminar pago a cuenta {obj.Fk_serie}-{obj.Numero}", "", variableParaGuardarEnAuditoriaPagoCuenta);
                    
                    // Only now are the context's raw SQL deletes and saved changes committed.
                    scope.Complete();
                    oResul.Estado = true;
                    oResul.Mensaje = "Pago a cuenta eliminado correctamente";
                    oResul.Serializa<Pagos_cuenta>(obj);
                    return oResul;
                }
                catch (Exception e)
                {

                    oResul.Estado = false;
                    oResul.Mensaje = e.Message;
                    oResul.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                    oResul.AddException(e);
                    oResul.Serializa<Pagos_cuenta>(obj);
                    return oResul;
                }
            }
        }
        #endregion

        #region "IMPRESIÓN DE PAGOS A CUENTA"
        /// <summary>
        /// Prints the payments that match any of the conditions. When none match, an empty DataSet
        /// with no tables is returned.
        /// </summary>
        public DataSet Facturas_venta_GetDatasetPagosCuenta(List<CosechasCondicion> ListCondiciones)
        {
            DataSet dsInforme = new DataSet();
            List<BelteFen.SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);

            if (ListSerieNumero != null && ListSerieNumero.Any())
            {
                dsInforme = GetDataSetConsulta(ListSerieNumero);
            }

            return dsInforme;
        }

        /// <summary>
        /// ORs one clause per series/number pair and doubles single quotes in the series. For
        /// example, (A,1),(B,2) gives " WHERE (Fk_serie = 'A' AND NUMERO = 1) OR (Fk_serie = 'B'
        /// AND NUMERO = 2)". An empty list gives "".
        /// </summary>
        public string GenerateSqlFilter(List<BelteFen.SerieNumero> ListSerieNumero)
        {
            
            System.Text.StringBuilder sbAux = new System.Text.StringBuilder();

            foreach (var datos in ListSerieNumero)
            {
                string serie = (datos.Serie ?? string.Empty).Replace("'", "''");
                // The builder's contents decide the prefix: WHERE for the first pair, OR for each
                // one after.
                sbAux.Append(string.IsNullOrEmpty(sbAux.ToString())
                    ? string.Format(" WHERE (Fk_serie = '{0}' AND NUMERO = {1})", serie, datos.Numero)
                    : string.Format(" OR (Fk_serie = '{0}' AND NUMERO = {1})", serie, datos.Numero));
            }

            return sbAux.ToString();
        }

        /// <summary>
        /// Sends three statements in one batch: payment headers, payment lines (both filtered
        /// alike), and the first Parametros row.
        /// </summary>
        private DataSet GetDataSetConsulta(List<BelteFen.SerieNumero> ListSerieNumero)
        {
            bool filter = ListSerieNumero.Count > 0;
            string sSqlFiltro = filter ? GenerateSqlFilter(ListSerieNumero) : string.Empty;
            string sql = @"SELECT * FROM V_PagosCuenta";


            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            sbSql.Append(string.Format(sql + " {0}", filter ? sSqlFiltro : string.Empty));
            sbSql.Append(string.Format(";SELECT * FROM V_PagosCuentaLineas {0}", filter ? sSqlFiltro : string.Empty));
            sbSql.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));

            DataSet ds = dataManager.TornaDataSetConsulta(sbSql.ToString());

            // Tables are renamed for the report only when the header query returned rows.
            // Otherwise they keep the names TornaDataSetConsulta gave them.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "V_PagosCuenta";
                ds.Tables[1].TableName = "V_PagosCuentaLineas";
                ds.Tables[2].TableName = "Parametros";                
            }

            return ds;
        }

        /// <summary>
        /// Conditions are ORed: each condition ANDs its own filters, and its pairs are added to the
        /// running list.
        /// </summary>
        private List<BelteFen.SerieNumero> GetListSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            List<BelteFen.SerieNumero> ListSerieNumero = new List<BelteFen.SerieNumero>();          

            foreach (CosechasCondicion cond in ListCondiciones)
            {                
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> listclientes = cond.ListClientes;
                // These defaults apply only when the matching bound is present, because the query
                // short-circuits on null FechaInicio or FechaFin.
                DateTime fechaInicio = cond.FechaInicio.HasValue ? cond.FechaInicio.Value : SqlDateTime.MinValue.ToDateTime();
                DateTime fechaFin = cond.FechaFin.HasValue ? cond.FechaFin.Value : SqlDateTime.MaxValue.ToDateTime();

                IEnumerable<BelteFen.SerieNumero> serNumResultado = (from x in this.db.V_PagosCuenta
                                 where
                                (cond.FechaInicio == null || x.Fecha_pago >= fechaInicio) &&
                                (cond.FechaFin == null || x.Fecha_pago <= fechaFin) &&
                                ((!hasClientes == true) || (!string.IsNullOrEmpty(x.Fk_persona) && listclientes.Contains(x.Fk_persona))) &&                                
                                ((!hasSeries == true) || cond.ListSeries.Contains(x.Fk_serie)) &&
                                ((cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue) || x.Numero >= cond.NumeroDesde) &&
                                ((cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue) || x.Numero <= cond.NumeroHasta)
                                 select x)
                .ToList().Select(x => new BelteFen.SerieNumero {Serie = x.Fk_serie,Numero = x.Numero }).Distinct();

                //Hay que filtrar únicamente por los que sean diferentes y añadirlos al total para concatenar con las condiciones siguientes
                ListSerieNumero.AddRange(serNumResultado.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            return ListSerieNumero;
        }
        
        /// <summary>
        /// Lists the payments of customers that accept electronic invoicing, grouped by persona,
        /// series, number and date. Each group is handed to
        /// Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo together with the shared result
        /// list.
        /// </summary>
        public List<BelteFen.DocumentacionElectronicaInfo> GetListDocElectronicaSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            List<BelteFen.DocumentacionElectronicaInfo> ListaResultados = new List<BelteFen.DocumentacionElectronicaInfo>();

            foreach (CosechasCondicion cond in ListCondiciones)
            {
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> listclientes = cond.ListClientes;
                // Here 0 means no bound on the number range.
                bool hasNumeroDesde = cond.NumeroDesde != 0;
                bool hasNumeroHasta = cond.NumeroHasta != 0;
                bool hasListaNumeros = cond.ListNumeros != null && cond.ListNumeros.Any();
                // Pairs are compared as "series-number" strings, because the query cannot match a
                // list of composite keys directly.
                IEnumerable<string> listSerieNumeroString =
                    cond.ListaSerieNumero != null
                        ? cond.ListaSerieNumero.Select(s => s.Serie + "-" + s.Numero).ToList()
                        : new List<string>();
                bool hasListaSerieNumero = cond.ListaSerieNumero != null && cond.ListaSerieNumero.Any();

                foreach (var grupos in (from x in
                                            this.db.Pagos_cuenta.Include("Persona")
                                        where
                                            (x.Persona.Admite_factura_electronica.HasValue && x.Persona.Admite_factura_electronica.Value == true) &&
                                            (!cond.FechaInicio.HasValue || x.Fecha_pago >= cond.FechaInicio) &&
                                            (!cond.FechaFin.HasValue || x.Fecha_pago <= cond.FechaFin) &&
                                            ((!hasClientes == true) || (!string.IsNullOrEmpty(x.Fk_persona) && listclientes.Contains(x.Fk_persona))) &&
                                            ((!hasSeries == true) || cond.ListSeries.Contains(x.Fk_serie)) &&
                                            ((hasListaNumeros == false) || cond.ListNumeros.Contains(x.Numero)) &&
                                            (
                                                (!hasListaSerieNumero) ||
                                                (listSerieNumeroString.Contains(x.Fk_serie + "-" + SqlFunctions.StringConvert((double)x.Numero).Trim()))
                                            ) &&
                                            (
                                                ((hasNumeroDesde == false) || x.Numero >= cond.NumeroDesde)
                                            ) &&
                                            (
                                                ((hasNumeroHasta == false) || x.Numero <= cond.NumeroHasta)
                                            )
                                        select new { x.Fk_persona, x.Fk_serie, x.Numero, x.Fecha_pago }).ToList().Select(x =>
                                            new
                                            {
                                                Fk_persona = x.Fk_persona,
                                                Fk_serie = x.Fk_serie,
                                                Numero = x.Numero,
                                                Fecha_pagoCuenta = x.Fecha_pago
                                            }).GroupBy(x => new
                                            {
                                                Fk_persona = x.Fk_persona,
                                                Fk_serie = x.Fk_serie,
                                                Numero = x.Numero,
                                                Fecha_pago = x.Fecha_pagoCuenta
                                            }).ToList())
                {
                    Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo(ListaResultados, grupos.Key.Fk_persona, grupos.Key.Fk_serie, grupos.Key.Numero, grupos.Key.Fecha_pago.ToDateTime(), string.Empty, string.Empty);
                }
            }

            //Cogemos el nombre, email del cliente y correo electrónico de facturas
            foreach (BelteFen.DocumentacionElectronicaInfo cliente in ListaResultados)
            {
                // Runs one query per result to fill in name, email and invoice email. All three
                // become empty strings when the persona is not found.
                V_Personas persona = (from x in this.db.V_Personas where x.Codigo == cliente.CodigoPersona select x).FirstOrDefault();
                cliente.NombreCompleto = persona != null ? persona.NombreCompleto : string.Empty;
                cliente.Email1 = persona != null ? persona.Email1 : string.Empty;
                cliente.Correo_electronico_facturas = persona != null ? persona.Correo_electronico_facturas : string.Empty;
            }

            return ListaResultados;
        }
        #endregion

        #endregion

        #region "MÉTODOS ACTIVOS DE ESTA CLASE"

        #region get num registros
        /// <summary>
        /// Obtiene el número de páginas que tiene una consulta en totalidad
        /// sqlWhere,se añade al  where de la consulta, y si vienen los dos parámetros se añade el and entre sqlWhere y sqlAnd
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate over the alias it. The search text is matched with
            // LIKE '%text%' across the listed columns, joined with ||. sqlAnd is prefixed with
            // "it." and ANDed around that group. With neither argument, everything matches
            // ("1=1").
            string sSql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside its literal.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The shape becomes "(it.<sqlAnd> AND ( ...ORs... ))", so the extra
                        // condition applies to the whole search group.
                        sSql += "(it." + sqlAnd + " AND (";
                    }
                    sSql += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Texto LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Num_pagos_dividir AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_campanya AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Tipo_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sSql += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd)) sSql += "(it." + sqlAnd + ")";
                else sSql = "1=1";

                int NumResults = db.Pagos_cuenta.Where(sSql).Count();
                // Rounds the page count up. For example, with a page size of 20, 45 rows give 3
                // pages, 40 give 2 and 0 give 0.
                return NumResults % VariablesGlobales.TAMAÑO_PAG == 0 ? NumResults / VariablesGlobales.TAMAÑO_PAG : NumResults / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region get página
        /// <summary>
        /// Obtiene el número de página solicitado con una consulta, 
        /// sqlWhere,se añade al  where de la consulta, y si vienen los dos parámetros se añade el and entre sqlWhere y sqlAnd
        /// La página a mostrar viene en el campo nPag.
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Uses the same predicate as GetWPages, so the page count and page contents agree.
            string sSql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sSql += "(it." + sqlAnd + " AND (";
                    }
                    sSql += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Texto LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Num_pagos_dividir AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_campanya AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sSql += "  ||  CAST( it.Tipo_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sSql += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd)) sSql += "(it." + sqlAnd + ")";
                else sSql = "1=1";

                // Ordering by Id makes Skip/Take deterministic. nPag is zero-based: nPag 0 returns
                // the first TAMAÑO_PAG rows and nPag 1 skips that many.
                var oObjFinal = this.db.Pagos_cuenta.Where(sSql).OrderBy("it.Id").
                    Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa<List<Pagos_cuenta>>(oObjFinal.ToList());

                return obj;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #endregion
    }
}
