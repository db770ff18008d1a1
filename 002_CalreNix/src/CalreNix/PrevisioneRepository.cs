/*
 * Handles data access for Previsione records, which are keyed by Serie and Numero. Most calls go
 * through a lazily created Entities context built from the connection string in VariablesServicio.
 * Callers that use the ObjGlobal envelope have their record deserialized from it, looked up or
 * saved, and get the outcome serialized back with Estado, Mensaje and any exception, instead of a
 * thrown error. Saves run inside a TransactionScope, and a record whose key is already taken is
 * renumbered to the series' highest number plus one. A separate reporting path turns billing
 * conditions into a Serie/Numero list, builds one SQL WHERE filter from it and loads nine result
 * sets through DataManager.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix {
    /// <summary>
    /// The Repository base receives the ObjectContext, but most queries here go through db instead.
    /// So two contexts can be in play: GetById reads from the base's ObjectSet, and the other
    /// methods read from db.
    /// </summary>
    public class PrevisioneRepository : Repository<Previsione> {
        public DataManager _dataManager;
        /// <summary>
        /// The constructor overwrites this with its aux argument; both db and dataManager read
        /// their connection settings from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Backing field for db; it stays null until the first read or until a value is set from
        /// outside.
        /// </summary>
        private Entities _db;

        public PrevisioneRepository(ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }

        /// <summary>
        /// Obtiene o establece el contexto de acceso a datos de la entidad "Previsiones"
        /// </summary>
        public Entities db {
            get {
                if (_db != null)
                    return _db;

                // The context is created once, on first read, from CadenaConexio and then reused,
                // so every method here shares one Entities instance and its change tracking.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager {
            get {
                // Unlike db, each read builds a fresh DataManager from the current
                // variablesConexion, so a value assigned through the setter is not what the getter
                // returns.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Obtiene una Previsión por su clave
        /// </summary>
        public Previsione GetById(string Serie, long Numero) {
            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // the same key.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }


        /// <summary>
        /// Indica si existe una Previsión por su clave
        /// </summary>
        public bool Existe(string Serie, long Numero) {
            // Loads the matching entity and tests it for null; a duplicated key throws rather than
            // returning true.
            return (db.Previsiones.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero)) != null;
        }
        /// <summary>
        /// Obtiene una Previsión por su clave
        /// </summary>
        public Previsione GetByIdIncludes(string Serie, long Numero) {
            // Include paths are navigation property names that are only checked at run time, so
            // renaming a navigation breaks this string and not the build.
            return db.Previsiones.Include("Previsiones_lineas").Include("Series_previsiones").Include("Centro").Include("Persona").Include("Persona1").Include("Persona2")
                .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }



        /// <summary>
        /// Reads Serie and Numero from the serialized Previsione in obj, loads the record with the
        /// same includes as GetByIdIncludes and serializes it back. When nothing matches, the
        /// returned ObjGlobal carries no payload and Estado is never set.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj) {
            ObjGlobal globalObj = new ObjGlobal();
            try {
                var auxObj = obj.DeSerializa<Previsione>();

                var reg1 = db.Previsiones
                    .Include("Previsiones_lineas")
                    .Include("Series_previsiones")
                    .Include("Centro")
                    .Include("Persona")
                    .Include("Persona1")
                    .Include("Persona2")
                    .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (reg1 != null) {

                    globalObj.Estado = true;
                Previsione Previsione = reg1;

                    globalObj.Serializa<Previsione>(Previsione);

                    return globalObj;
                }
            }
            catch (Exception exct) {
                // Failures don't propagate: the message, plus any inner message after a carriage
                // return, and the exception itself go back to the caller.
                globalObj.Estado = false;
                globalObj.Mensaje = exct.Message;
                globalObj.Mensaje += exct.InnerException != null && exct.InnerException.Message != null ? "\r" + exct.InnerException.Message : string.Empty;
                globalObj.AddException(exct);
                return globalObj;
            }
            return globalObj;
        }

        /// <summary>
        /// Unpacks only the key from the envelope and delegates the check to Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux) {
            Previsione Previsione = aux.DeSerializa<Previsione>();
            return Existe(Previsione.Serie, Previsione.Numero);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj) {
            ObjGlobal globalObj = new ObjGlobal();
            try {
                var Previsione = obj.DeSerializa<Previsione>();

                // Unlike the other lookups, FirstOrDefault returns the first of several matches
                // instead of throwing, and no related rows are included.
                var reg1 = db.Previsiones.FirstOrDefault(e => e.Serie == Previsione.Serie && e.Numero == Previsione.Numero);

                if (reg1 != null) {
                    globalObj.Estado = true;
                    Previsione = reg1;

                    globalObj.Serializa<Previsione>(Previsione);

                    return globalObj;
                }

            }
            catch (Exception exct) {
                globalObj.Estado = false;
                globalObj.Mensaje = exct.Message;
                globalObj.Mensaje += exct.InnerException != null && exct.InnerException.Message != null ? "\r" + exct.InnerException.Message : string.Empty;
                globalObj.AddException(exct);
                return globalObj;
            }
            return globalObj;
        }


        /// <summary>
        /// Builds a WHERE clause that matches any of the given keys. Example: [(A,5),(O'B,7)] gives
        /// " WHERE (SERIE = 'A' AND NUMERO = 5) OR (SERIE = 'O''B' AND NUMERO = 7)". Single quotes
        /// are doubled, a null Serie is written as '', and an empty list yields an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero) {
            StringBuilder filter = new StringBuilder();

            foreach (SerieNumero o in ListSerieNumero) {
                var serie = o.Serie != null ? o.Serie.Replace("'", "''") : o.Serie;
                // The first term gets WHERE and each later one gets OR, decided by whether
                // anything has been appended yet.
                filter.Append(string.IsNullOrEmpty(filter.ToString()) ? string.Format(" WHERE (SERIE = '{0}' AND NUMERO = {1})", serie, o.Numero)
                                                                      : string.Format(" OR (SERIE = '{0}' AND NUMERO = {1})", serie, o.Numero));
            }
            return filter.ToString();

        }

        /// <summary>
        /// A blank or null serie gives 1; otherwise the result is one past the series' highest
        /// stored Numero, so stored numbers 3 and 8 give 9.
        /// </summary>
        public long GetNumeroLibreReal(string serie) {
            return !string.IsNullOrWhiteSpace(serie) ? (db.Previsiones.Where(x => x.Serie == serie).Max(x => x.Numero)) + 1 : 1;
        }

        /// <summary>
        /// Returns an empty DataSet when no record meets any condition, and in that case no query
        /// is sent.
        /// </summary>
        public DataSet Previsiones_GetDatasetFacturas(List<FacturacionCondicion> ListCondiciones) {
            var facturasDatasetseleccion = new DataSet();

            var ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero != null && ListSerieNumero.Any())
                facturasDatasetseleccion = GetDataSetConsulta(ListSerieNumero);

            return facturasDatasetseleccion;
        }

        /// <summary>
        /// Each condition filters V_Previsiones by an inclusive Fecha_hora range and, when its
        /// lists are non-empty, by client code and serie. NumeroDesde or NumeroHasta set to
        /// long.MaxValue or long.MinValue means no bound on that side. The results of all
        /// conditions are merged into one list.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones) {
            var ListSerieNumero = new List<SerieNumero>();
            foreach (FacturacionCondicion cond in ListCondiciones) {
                var hasClientes = cond.ListClientes != null && (cond.ListClientes.Any());
                var hasFormasPago = cond.ListFormasPago != null && (cond.ListFormasPago.Any());
                var hasSeries = cond.ListSeries != null && (cond.ListSeries.Any());
                var listclientes = cond.ListClientes;
                var listformaspago = cond.ListFormasPago;
                var hasivas = cond.ListIvas != null && (cond.ListIvas.Any());
                var listivas = cond.ListIvas;

                // A null or empty client list or series list disables that filter. When a client
                // list is given, rows with an empty Codigo_cliente are excluded.
                var seriesnumero = db.V_Previsiones.Where(x => x.Fecha_hora >= cond.FechaInicio && x.Fecha_hora <= cond.FechaFin
                     && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente)))
                     && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                    && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde)
                    && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                ).ToList().Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct();

                // Keys already collected from earlier conditions are skipped, so a record matched
                // by several conditions appears once. ToList runs the query first, so this check
                // and the Distinct above compare SerieNumero objects in memory using that type's
                // own equality.
                ListSerieNumero.AddRange(seriesnumero.Where(x => ListSerieNumero.All(y => !x.Equals(y))));

            }
            return ListSerieNumero;
        }



        /// <summary>
        /// Sends one batch of nine SELECTs. The same key filter restricts the six V_Previsiones
        /// views, the due-date view gets the filter with renamed columns, and Parametros (first row
        /// only) and Ivas are loaded whole.
        /// </summary>
        private DataSet GetDataSetConsulta(List<SerieNumero> ListSerieNumero) {
            var hasNumeros = ListSerieNumero.Count() > 0;
            var filterNumeros = hasNumeros ? GenerateSqlFilter(ListSerieNumero) : string.Empty;

            string queryCabecera = "SELECT * FROM V_Previsiones";

            var strConsulta = new StringBuilder();
            strConsulta.Append(string.Format(queryCabecera + " {0}", hasNumeros ? filterNumeros : string.Empty));
            strConsulta.Append(string.Format(";SELECT * FROM V_PrevisionesLineas {0}", hasNumeros ? filterNumeros : string.Empty));
            strConsulta.Append(string.Format(";SELECT * FROM V_PrevisionesIvas {0}", hasNumeros ? filterNumeros : string.Empty));
            strConsulta.Append(string.Format(";SELECT * FROM V_PrevisionesImpuestos {0}", hasNumeros ? filterNumeros : string.Empty));
            strConsulta.Append(string.Format(";SELECT * FROM V_PrevisionesLineasLotes {0}", hasNumeros ? filterNumeros : string.Empty));
            strConsulta.Append(string.Format(";SELECT * FROM V_PrevisionesLineasImpuestos {0}", hasNumeros ? filterNumeros : string.Empty));
            // The due-date view names its key columns differently, so the filter is rewritten for
            // it: " WHERE (SERIE = 'A' AND NUMERO = 5)" becomes " WHERE (SERIE_DOCUMENTO = 'A' AND
            // NUMERO_DOCUMENTO = 5)". This rewrite must come after the six statements above, which
            // need the original names.
            filterNumeros = filterNumeros.Replace("NUMERO", "NUMERO_DOCUMENTO").Replace("SERIE", "SERIE_DOCUMENTO");

            strConsulta.Append(string.Format(";SELECT * FROM V_PrevisionesVencimientos {0}", hasNumeros ? filterNumeros : string.Empty));
            strConsulta.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
            strConsulta.Append(string.Format(";SELECT * FROM Ivas;"));

            var facturaPdfTables = dataManager.TornaDataSetConsulta(strConsulta.ToString());
            // Tables are named by position and must follow the order of the statements above. When
            // the header view returns no rows, no renaming happens.
            if (facturaPdfTables.Tables[0].Rows.Count > 0) {
                facturaPdfTables.Tables[0].TableName = "V_Previsiones";
                facturaPdfTables.Tables[1].TableName = "V_PrevisionesLineas";
                facturaPdfTables.Tables[2].TableName = "V_PrevisionesIvas";
                facturaPdfTables.Tables[3].TableName = "V_PrevisionesImpuestos";
                facturaPdfTables.Tables[4].TableName = "V_PrevisionesLineasLotes";
                facturaPdfTables.Tables[5].TableName = "V_PrevisionesLineasImpuestos";
                facturaPdfTables.Tables[6].TableName = "V_PrevisionesVencimientos";
                facturaPdfTables.Tables[7].TableName = "Parametros";
                facturaPdfTables.Tables[8].TableName = "Ivas";
            }
            return facturaPdfTables;
        }

        /// <summary>
        /// Saves every Previsione in one transaction and returns their final numbers in Tag, in
        /// input order. If Patrones is given, those Patron rows get Fecha_ultima_factura set to the
        /// first Previsione's Fecha_hora.
        /// </summary>
        public ClsEstado<List<long>> Previsiones_UpdateAll(List<Previsione> listFacturas, List<long> Patrones) {
            ClsEstado<List<long>> retorno = new ClsEstado<List<long>>();
            using (var scope = new TransactionScope()) {
                try {
                    var listNumeroFacturas = new List<long>();
                    foreach (Previsione Previsione in listFacturas) {
                        var serie = Previsione.Serie;
                        var numero = Previsione.Numero;
                        //comprobar que no existe número
                        if (ExistsNumero(serie,numero,db)) {
                            // Any stored key triggers renumbering here, whatever the entity's
                            // tracking state, and the new number is the series' maximum plus one.
                            Previsione.Numero = GetNumeroSerieLibre(serie, db);
                            Previsione.ActualizaSerieNumeroCascada();
                        }
                        Previsione.AceptaFKs();
                        this.db.Previsiones.ApplyChanges(Previsione);
                        // Saving inside the loop lets the next iteration's ExistsNumero and
                        // GetNumeroSerieLibre see this record. So two entries A-5 in one list,
                        // with A-5 free, are saved as 5 and then as the series' new maximum plus
                        // one.
                        db.SaveChanges();
                        listNumeroFacturas.Add(Previsione.Numero);
                    }
                    if (Patrones != null && Patrones.Any()) {
                        var fecha = listFacturas.FirstOrDefault().Fecha_hora;
                        var aggregatePatrones = Funciones.GetAggregateList(Patrones);
                        // The Codigo values are inlined through Funciones.GetAggregateList, while
                        // the date goes in as a DateTime parameter.
                        var query = string.Format("update Patron set Fecha_ultima_factura = @fecha where Codigo in ({0})", aggregatePatrones);
                        var sqlParamater = new System.Data.SqlClient.SqlParameter("fecha", SqlDbType.DateTime);
                        sqlParamater.Value = fecha;

                        db.ExecuteStoreCommand(query,
                            sqlParamater
                            );
                    }
                    // Complete is reached only when every save succeeded. Leaving the using block
                    // without it rolls back all saves and the Patron update.
                    scope.Complete();
                    retorno.Estado = true;
                    retorno.Mensaje = "Actualizado correctamente";
                    retorno.Tag = listNumeroFacturas;
                    return retorno;
                }
                catch (Exception exct) {
                    // Tag is cleared on failure, so callers cannot read a partial list of numbers.
                    retorno.Estado = false;
                    retorno.Mensaje = exct.Message;
                    retorno.Mensaje += exct.InnerException != null && exct.InnerException.Message != null ? "\r" + exct.InnerException.Message : string.Empty;
                    retorno.AddException(exct);
                    retorno.Tag = null;
                    return retorno;
                }

            }
        }

        /// <summary>
        /// Takes the context as an argument; the callers here pass db.
        /// </summary>
        bool ExistsNumero(string serie,long numero, Entities db) {
           return db.Previsiones.Any(x => x.Serie == serie && x.Numero==numero);
        }

        /// <summary>
        /// Returns 1 for a series with no records. Otherwise it returns the maximum plus one, cast
        /// to int.
        /// </summary>
        int GetNumeroSerieLibre(string serie, Entities db) {
            if (!db.Previsiones.Any(x => x.Serie == serie))
                return 1;
            else {
                return (int)db.Previsiones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1; // El next number siempre es +1 sobre el anterior
            }
        }


        /// <summary>
        /// Update and Delete unpack the Previsione from the envelope and hand it to GuardaFactura
        /// or DeleteFactura.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj) {
            Previsione auxPrevi = obj.DeSerializa<Previsione>();
            return GuardaFactura(auxPrevi);
        }

        public override ObjGlobal Delete(ObjGlobal obj) {
            Previsione auxPrevi = obj.DeSerializa<Previsione>();
            return DeleteFactura(auxPrevi);
        }

        /// <summary>
        /// Deletes through a parameterized SQL statement rather than through the tracked entity,
        /// sending a null Serie as an empty string. The result echoes obj back, serialized, on
        /// success and failure alike.
        /// </summary>
        public ObjGlobal DeleteFactura(Previsione obj) {
            ObjGlobal retorno = new ObjGlobal();
            using (TransactionScope scope = new TransactionScope()) {
                try {
                    db.ExecuteStoreCommand("DELETE FROM Previsiones WHERE Serie=@serie AND Numero=@numero",
                        new System.Data.SqlClient.SqlParameter("serie", obj.Serie ?? string.Empty),
                        new System.Data.SqlClient.SqlParameter("numero", obj.Numero));
                    // The delete has already run by this point; SaveChanges only flushes whatever
                    // db is already tracking.
                    db.SaveChanges();
                    scope.Complete();
                    retorno.Estado = true;
                    retorno.Mensaje = "Previsión eliminada correctamente";
                    retorno.Serializa(obj);
                    return retorno;
                }
                catch (Exception it) {
                    retorno.Estado = false;
                    retorno.Mensaje = it.Message;
                    retorno.Mensaje += it.InnerException != null && it.InnerException.Message != null ? "\r" + it.InnerException.Message : string.Empty;
                    retorno.AddException(it);
                    retorno.Serializa(obj);
                    return retorno;
                }
            }
        }

        /// <summary>
        /// Only a new (Added) Previsione whose key already exists is renumbered, to the series'
        /// maximum plus one via GetNumeroLibreReal; modified records keep their key. The saved
        /// object, including any new Numero, is serialized back.
        /// </summary>
        public ObjGlobal GuardaFactura(Previsione obj) {
            ObjGlobal retorno = new ObjGlobal();

            using (TransactionScope scope = new TransactionScope()) {
                try {
                    if (obj.ChangeTracker.State == ObjectState.Added && Existe(obj.Serie, obj.Numero)) {
                  
                        obj.Numero = GetNumeroLibreReal(obj.Serie);
                        obj.ActualizaSerieNumeroCascada();
                    }

                    obj.AceptaFKs();
                    this.db.Previsiones.ApplyChanges(obj);
                    db.SaveChanges();
                    scope.Complete();
                    retorno.Estado = true;
                    retorno.Mensaje = "Actualizado correctamente";
                    retorno.Serializa(obj);
                    return retorno;
                }
                catch (Exception exct) {
                    retorno.Estado = false;
                    retorno.Mensaje = exct.Message;
                    retorno.Mensaje += exct.InnerException != null && exct.InnerException.Message != null ? "\r" + exct.InnerException.Message : string.Empty;
                    retorno.AddException(exct);
                    retorno.Serializa(obj);
                    return retorno;
                }
            }
        }

        /// <summary>
        /// Loads the Previsione with its lines, their repartos, article and accounting entries,
        /// plus the series and persons. When no record is found, an empty Previsione is serialized
        /// with Estado false, so callers get a payload except after an exception.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux) {
            ObjGlobal retorno = new ObjGlobal();
            try {
                Previsione obj = aux.DeSerializa<Previsione>();

                var factura = db.Previsiones.Include("Previsiones_lineas").Include("Previsiones_lineas.Previsiones_repartos")
                    .Include("Series_previsiones").Include("Persona").Include("Persona1").Include("Persona2")
                .Include("Previsiones_lineas.Articulo").Include("Previsiones_lineas.Asientos_cuentas_contables")
                .Where(e => e.Serie == obj.Serie && e.Numero == obj.Numero).SingleOrDefault();

                if (factura != null) {
                    obj = factura;

                    retorno.Serializa(obj);
                    retorno.Estado = true;
                    return retorno;
                }
                obj = new Previsione();
                retorno.Serializa(obj);
                retorno.Estado = false;
                return retorno;
            }
            catch (Exception exct) {
                retorno.Estado = false;
                retorno.Mensaje = exct.Message;
                retorno.Mensaje += exct.InnerException != null && exct.InnerException.Message != null ? "\r" + exct.InnerException.Message : string.Empty;
                retorno.AddException(exct);
                return retorno;
            }
        }

        /// <summary>
        /// Expects a SerieNumero, not a Previsione, in the envelope. The incoming ObjGlobal is
        /// replaced by a fresh one that holds either the result or Estado false.
        /// </summary>
        public ObjGlobal GetByIdIncludesLineas(ObjGlobal obj) {
            var auxSerieNumero = obj.DeSerializa<SerieNumero>();
            var pedido = GetByIdIncludesLineasInterna(auxSerieNumero.Serie, auxSerieNumero.Numero);
            obj = new ObjGlobal();
            if (pedido != null) {

                obj.Serializa(pedido);
                obj.Estado = true;
            }
            else {

                obj.Estado = false;
            }
            return obj;
        }

        /// <summary>
        /// Uses the same includes as GetByIdIncludesPersonalizadoGlobal, minus the accounting
        /// entries, and returns null when nothing matches.
        /// </summary>
        public Previsione GetByIdIncludesLineasInterna(string Serie, long Numero) {

            var previsione = db.Previsiones.Include("Previsiones_lineas").Include("Previsiones_lineas.Previsiones_repartos").Include("Series_previsiones")
                .Include("Persona").Include("Persona1").Include("Persona2")
                .Include("Previsiones_lineas.Articulo")
                .Where(e => e.Serie == Serie && e.Numero == Numero).SingleOrDefault();

            return previsione;
        }


        /// <summary>
        /// Includes the header's tax, IVA, Persona, Divisa1 and Formas_de_pago relations and, for
        /// each line, its taxes, repartos and lots.
        /// </summary>
        public Previsione Previsiones_GetByIdOnlyTablasFactura(string Serie, long Numero) {

            var previsione = db.Previsiones.Include("Previsiones_lineas").Include("Previsiones_impuestos").Include("Previsiones_ivas")
                .Include("Persona").Include("Divisa1").Include("Formas_de_pago")
                .Include("Previsiones_lineas.Previsiones_lineas_impuestos").Include("Previsiones_lineas.Previsiones_repartos").Include("Previsiones_lineas.Previsiones_lineas_lotes")
                .Where(e => e.Serie == Serie && e.Numero == Numero).SingleOrDefault();

            return previsione;
        }

        public override ObjGlobal ValidaObjeto(ObjGlobal obj) {
            Previsione auxPrevi = obj.DeSerializa<Previsione>();
            return ValidaObjeto(auxPrevi);
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first. Serie, centro, client and at
        /// least one line are required, and each line's Fk_articulo must match an Articulo Codigo.
        /// Estado starts true and turns false once any error is added; the object is serialized
        /// back either way.
        /// </summary>
        public ObjGlobal ValidaObjeto(Previsione obj) {
            ObjGlobal retorno = new ObjGlobal();
            try {
                retorno.Estado = true;
                if (string.IsNullOrEmpty(obj.Serie))
                    retorno.LiteralList.AddError("Indique una serie");
                if (obj.Fk_centro == 0)
                    retorno.LiteralList.AddError("Indique un centro");
                if (string.IsNullOrEmpty(obj.Codigo_cliente))
                    retorno.LiteralList.AddError("Indique un cliente");
                if (obj.Previsiones_lineas.Count == 0) {
                    retorno.LiteralList.AddError("La previsión debe tener al menos una línea");
                }
                else {
                    foreach (var linea in obj.Previsiones_lineas) {
                        //validaciones de cada línea
                        var articulo = this.db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo);
                        // This runs one query per line. A line with no matching article reports
                        // its Linea number, for example "Linea 3: ...".
                        if (articulo == null) {
                            retorno.LiteralList.AddError(string.Format("Linea {0}: Debe especificar artículo", linea.Linea.ToString()));
                        }

                    }
                }

                retorno.Serializa(obj);

                if (retorno.LiteralList.Count > 0)
                    retorno.Estado = false; // si existen errores de validación ponemos el estado a false

                return retorno;
            }
            catch (Exception exct) {
                // An exception is reported both in Mensaje and as a validation error, so callers
                // that read only LiteralList still see it.
                var detalle = exct.InnerException != null ? "\r" + exct.InnerException.Message : string.Empty;
                retorno.Estado = false;
                retorno.Mensaje = exct.Message + detalle;
                retorno.LiteralList.AddError(exct.Message + detalle);
                retorno.Serializa<Previsione>(obj);
                return retorno;
            }
        }

        /// <summary>
        /// Runs the same header checks as ValidaObjeto but without the per-line article lookup. For
        /// a new record whose key is taken it returns at once, before the other checks. Exceptions
        /// set Mensaje only, not LiteralList.
        /// </summary>
        public ClsEstado<Previsione> ValidaFactura(Previsione obj) {
            ClsEstado<Previsione> retorno = new ClsEstado<Previsione>();
            try {
                if (obj.ChangeTracker.State == ObjectState.Added) {
                    if (this.db.Previsiones.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero) != null) {
                        retorno.Estado = false;
                        retorno.Mensaje = "Ya existe una previsión con el número " + obj.Serie + "-" + obj.Numero;
                        retorno.LiteralList.AddError("Indique una serie");
                        return retorno;
                    }
                }

                retorno.Estado = true;
                if (string.IsNullOrEmpty(obj.Serie))
                    retorno.LiteralList.AddError("Indique una serie");
                if (obj.Fk_centro == 0)
                    retorno.LiteralList.AddError("Indique un centro");
                if (string.IsNullOrEmpty(obj.Codigo_cliente))
                    retorno.LiteralList.AddError("Indique un cliente");
                if (obj.Previsiones_lineas.Count == 0) {
                    retorno.LiteralList.AddError("La previsión debe tener al menos una línea");
                }

                retorno.Tag = obj;
                if (retorno.LiteralList.Count > 0)
                    retorno.Estado = false; // si existen errores de validación ponemos el estado a false


                return retorno;
            }
            catch (Exception exct) {
                retorno.Estado = false;
                retorno.Mensaje = exct.Message + (exct.InnerException != null ? "\r" + exct.InnerException.Message : string.Empty);
                retorno.Tag = obj;
                return retorno;
            }
        }

        /// <summary>
        /// Returns the Articulo description, or an empty string for an empty code or an unknown
        /// article.
        /// </summary>
        string GetNombreArticulo(Entities db, string fkArticulo) {
            if (!string.IsNullOrEmpty(fkArticulo)) {
                if (db.Articulos.Any(x => x.Codigo == fkArticulo)) {
                    var art = db.Articulos.FirstOrDefault(x => x.Codigo == fkArticulo);
                    if (art != null)
                        return art.Descripcion;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns header summaries of a client's Previsiones dated within the last numberYears
        /// years, counted back from now. Records without Fecha_hora are left out, and numberYears 0
        /// keeps only those dated from now onward.
        /// </summary>
        public List<Globales.EstadisticaFacturaVenta> Previsiones_GetCabecerasByClienteNumberYears(string codigoCliente, int numberYears) {
            var yearLimit = DateTime.Now.AddYears(-numberYears);
            var query = this.db.Previsiones
                .Where(x => !string.IsNullOrEmpty(x.Codigo_cliente) && x.Codigo_cliente == codigoCliente && x.Fecha_hora.HasValue && x.Fecha_hora >= yearLimit)
                .Select(x => new Globales.EstadisticaFacturaVenta {
                    Fecha_hora = x.Fecha_hora,
                    Serie = x.Serie,
                    Numero = x.Numero,
                    Total_factura = x.Total_factura
                });
            return query.ToList();
        }

        /// <summary>
        /// Returns an empty list when the header is not in V_Previsiones. Otherwise the lines are
        /// loaded with ToList first, so the Mapster mapping with MC_Olds runs in memory. Each DTO
        /// is then stamped with the document type "PS" and the header's centro, client and date.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero) {
            var previs = this.db.V_Previsiones.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (previs != null) {
                var result = this.db.Previsiones_lineas.Where(x => x.Serie == serie && x.Numero == numero)
                .ToList().Select(x =>
                    x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds)
                    ).ToList();

                foreach (var linea in result) {
                    linea.SerieTipoDoc = "PS";
                    linea.Fk_centro = previs.Fk_centro;
                    linea.Desc_centro = previs.Desc_centro;
                    linea.Fk_persona = previs.Codigo_cliente;
                    linea.NombreCompleto = previs.Nombre_cliente;
                    linea.Fecha_hora = previs.Fecha_hora;
                }
                return result;
            }

            return new List<LineaDocumentoDTO>();
        }



    }
}
