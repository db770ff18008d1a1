/*
 * Reads, searches, pages, updates and deletes cartera_vencimientos rows through Entity Framework,
 * and builds the due-date and treasury lists that are drawn from them. Nearly every method works
 * through the lazily created db context, which is built from the connection string in
 * variablesConexion; GetById alone reads through the ObjectSet of the context handed to the base
 * repository. The methods that take an ObjGlobal unwrap it with DeSerializa and answer in a new
 * ObjGlobal, and most of them report failures through Estado, Mensaje and AddException rather than
 * throwing. Free-text search builds an Entity SQL filter string, condition-based selection builds
 * a LINQ query, and the treasury report builds raw SQL text.
 */
using CalreNix;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Globales.ClasesGlobales.Vencimientos;

namespace CalreNix
{
    /// <summary>
    /// Overrides the ObjGlobal-based members of Repository&lt;cartera_vencimientos&gt; and adds
    /// typed queries that callers use directly with entities, DTOs and id lists.
    /// </summary>
    public class cartera_vencimientosRepository : Repository<cartera_vencimientos>
    {
        /// <summary>
        /// Connection settings for this repository; the db and dataManager getters read them, so
        /// the constructor must have replaced this default before either getter is used.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository, which serves only GetById; all other queries
        /// use the separate db context built from aux.
        /// </summary>
        public cartera_vencimientosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        private Entities _db;
        /// <summary>
        /// Lazily created context shared by every query in this instance; once created or assigned,
        /// the same context is reused, so entities loaded by one call stay tracked for the next
        /// call.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;
                // The context is built from variablesConexion.CadenaConexio on first access; the
                // connection string in force at that moment is the one kept for the life of the
                // context.
                _db = new Entities(variablesConexion.CadenaConexio); return _db;
            }
            // Assigning a context here makes later calls run on that context, and
            // BorraVencimientosPorSerieTipoDoc uses this path to share a caller's context.
            set { _db = value; }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            // Each read builds a new DataManager from the current connection settings and
            // overwrites the backing field, so two reads return two different instances.
            get { _dataManager = new DataManager(variablesConexion); return _dataManager; }
            set { _dataManager = value; }
        }


        //cartera_vencimientos
        public cartera_vencimientos GetById(Guid id)
        {
            // Uses the base repository's ObjectSet, not db, so the entity is tracked by the
            // constructor's context; SingleOrDefault returns null when nothing matches and throws
            // if more than one row has the id.
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }
        public bool Existe(Guid id)
        {
            // Loads the whole matching entity only to test it for null; more than one matching row
            // would make SingleOrDefault throw rather than return true.
            return db.cartera_vencimientos.SingleOrDefault(e => e.id == id) != null;
        }

        public cartera_vencimientos GetByIdIncludes(Guid id)
        {
            // Eager-loads every named navigation property in one query, so the returned entity can
            // be read without further lazy loads; the include paths must match the model's
            // navigation names or the query fails at execution.
            return db.cartera_vencimientos.Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Asientos_cuentas_contables2").Include("Asientos_linea").Include("cartera_pagos").Include("Cuentas_banco_empresa").Include("Divisa").Include("Documentacion_tipos").Include("Formas_de_pago").Include("Iva").Include("Personas_cuentas").Include("Sepa_cabecera").Include("cartera_vencimientos1").Include("cartera_vencimientos2").Include("Liquidaciones_pagos_asociados").Include("Movimientos_caja").Include("Persona").Include("Persona1").Include("Persona2").Include("Persona3").Include("Persona4").Include("Persona5").SingleOrDefault(e => e.id == id);
        }


        /// <summary>
        /// Looks up the entity by the id inside the serialized input and returns it with the same
        /// include set as GetByIdIncludes.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                // Only the id of the deserialized object is used; its other fields are ignored.
                cartera_vencimientos auxObj = obj.DeSerializa<cartera_vencimientos>();
                var resObjPad = db.cartera_vencimientos.Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Asientos_cuentas_contables2").Include("Asientos_linea").Include("cartera_pagos").Include("Cuentas_banco_empresa").Include("Divisa").Include("Documentacion_tipos").Include("Formas_de_pago").Include("Iva").Include("Personas_cuentas").Include("Sepa_cabecera").Include("cartera_vencimientos1").Include("cartera_vencimientos2").Include("Liquidaciones_pagos_asociados").Include("Movimientos_caja").Include("Persona").Include("Persona1").Include("Persona2").Include("Persona3").Include("Persona4").Include("Persona5").SingleOrDefault(e => e.id == auxObj.id);
                // A missing row falls through to the final return, so the caller gets an ObjGlobal
                // with Estado left at its default and no serialized payload.
                if (resObjPad != null)
                {
                    aux.Estado = true;
                    aux.Serializa<cartera_vencimientos>(resObjPad);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // Appends the inner exception's message on a new line after a carriage return,
                // because Entity Framework often puts the database error there.
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            // Reached only when no row matched.
            return aux;
        }


        /// <summary>
        /// Free-text search over many columns: sqlWhere becomes a LIKE pattern and sqlAnd is an
        /// extra Entity SQL predicate written relative to the alias it, so sqlAnd must name a
        /// property of cartera_vencimientos.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            var aux = new ObjGlobal();
            List<cartera_vencimientos> res = new List<cartera_vencimientos>();
            string wherelq = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // A null sqlWhere also passes this test and produces the pattern "%%", which
                // matches every non-null text value; only the exact empty string takes the else
                // branch.
                if (sqlWhere != "")
                {
                    // The search text is wrapped in % on both sides and passed as the parameter
                    // @busqueda, so the user text is matched as a substring. For example, "FA"
                    // gives the pattern %FA% and matches a serie_documento of "FA01".
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // With sqlAnd set, the filter becomes "it.<sqlAnd> AND (<search terms>)". The
                    // search terms are bracketed so that the OR chain does not swallow the AND;
                    // there is no outer bracket here, unlike GetWPages and GetWPag.
                    if (sqlAnd != "") wherelq = wherelq + "it." + sqlAnd + " AND (";
                    // Numeric, Guid and other non-text columns are cast to System.String so that
                    // LIKE can test their text form; || is the OR operator of Entity SQL.
                    wherelq = wherelq + "  CAST( it.id AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.SerieTipoDoc LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.serie_documento LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.numero_documento AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.fk_persona LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_divisa AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_forma_pago AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_pago AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.observaciones LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Concepto LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Numero_asiento AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cuenta_contable_gastos LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cc_contrapartida LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cc_cliente LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Num_registro_caja AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_asiento_linea AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Serie_fac_proveedor LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante2 LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_venc_origen AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_serie_pago_cuenta LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante3 LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante4 LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante5 LIKE @busqueda";
                    // Closes the bracket opened for the search terms, so the brackets only balance
                    // when sqlAnd was given.
                    if (sqlAnd != "") wherelq = wherelq + ")";
                }
                else
                {
                    // "1=1" is an always-true Entity SQL predicate, used so that Where receives a
                    // valid filter when there is neither a search nor an extra condition.
                    if (sqlAnd != "") wherelq = wherelq + "it." + sqlAnd;
                    else wherelq = "1=1";
                }

                // Where(string, ObjectParameter[]) parses wherelq as Entity SQL with it as the
                // default alias; a malformed sqlAnd fails here and lands in the catch with an
                // empty list.
                res = db.cartera_vencimientos.Where(wherelq, parametros).ToList();

                aux.Estado = true;
                aux.Serializa<List<cartera_vencimientos>>(res);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                // The error response still carries a serialized list, empty when the query failed,
                // so callers can deserialize the payload in either outcome.
                aux.Serializa<List<cartera_vencimientos>>(res);
                aux.AddException(e);
                return aux;
            }
        }
        /// <summary>
        /// Counts the rows matching the same filter that GetWPag uses and turns the count into a
        /// number of pages. Unlike GetW, it tests for null or whitespace and wraps sqlAnd in an
        /// outer bracket.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var wherelq = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Whitespace-only search text is treated as no search, so GetWPages and GetWPag
                // may disagree with GetW for input such as " ".
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // Builds "(it.<sqlAnd> AND (<terms>))", closed by the double bracket further
                    // down, so the whole filter is one bracketed expression.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) wherelq = wherelq + "(it." + sqlAnd + " AND (";
                    wherelq = wherelq + "  CAST( it.id AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.SerieTipoDoc LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.serie_documento LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.numero_documento AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.fk_persona LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_divisa AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_forma_pago AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_pago AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.observaciones LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Concepto LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Numero_asiento AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cuenta_contable_gastos LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cc_contrapartida LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cc_cliente LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Num_registro_caja AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_asiento_linea AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Serie_fac_proveedor LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante2 LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_venc_origen AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_serie_pago_cuenta LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante3 LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante4 LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante5 LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) wherelq = wherelq + "))";
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) wherelq = wherelq + "(it." + sqlAnd + ")";
                    else wherelq = "1=1";
                }


                // Count runs as a single COUNT query in the database; the rows are not loaded.
                int numRegs = db.cartera_vencimientos.Where(wherelq, parametros).Count();

                // Ceiling division by the page size. With TAMAÑO_PAG 20, a count of 45 gives 45 %
                // 20 = 5, so 45 / 20 + 1 = 3 pages; a count of 40 gives exactly 2 pages; a count
                // of 0 gives 0 pages.
                return ((numRegs % VariablesGlobales.TAMAÑO_PAG) == 0) ? (numRegs / VariablesGlobales.TAMAÑO_PAG) : (numRegs / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns one page of matching rows, using the same filter construction as GetWPages so
        /// that the page count and the pages agree; nPag is zero-based.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var wherelq = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) wherelq = wherelq + "(it." + sqlAnd + " AND (";
                    wherelq = wherelq + "  CAST( it.id AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.SerieTipoDoc LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.serie_documento LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.numero_documento AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.fk_persona LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_divisa AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_forma_pago AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.fk_pago AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.observaciones LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Concepto LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Numero_asiento AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cuenta_contable_gastos LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cc_contrapartida LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_cc_cliente LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Num_registro_caja AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_asiento_linea AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Serie_fac_proveedor LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante2 LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_venc_origen AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_serie_pago_cuenta LIKE @busqueda";
                    wherelq = wherelq + "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante3 LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante4 LIKE @busqueda";
                    wherelq = wherelq + "  ||  it.Fk_representante5 LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) wherelq = wherelq + "))";
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) wherelq = wherelq + "(it." + sqlAnd + ")";
                    else wherelq = "1=1";
                }
                // Ordering by id gives Skip a fixed order, so the pages neither overlap nor skip
                // rows between calls. For example, nPag 2 with a page size of 20 skips 40 rows and
                // returns rows 41 to 60.
                var res = db.cartera_vencimientos.Where(wherelq, parametros).OrderBy("it." + "id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                // Only the payload is set here; Estado keeps its default on success, and failures
                // are rethrown instead of being wrapped.
                var aux = new ObjGlobal();
                aux.Serializa<List<cartera_vencimientos>>(res.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Deserializes the input and checks its id through Existe; no exception is caught, so
        /// deserialization or query errors reach the caller.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            cartera_vencimientos obj = aux.DeSerializa<cartera_vencimientos>();
            return Existe(obj.id);
        }
        /// <summary>
        /// Same contract as GetByIdIncludesGlobal, but loads only the entity itself without related
        /// data.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                cartera_vencimientos objbase = obj.DeSerializa<cartera_vencimientos>();
                // FirstOrDefault, unlike SingleOrDefault, returns the first match even if the id
                // were duplicated.
                var resObjPad = db.cartera_vencimientos.FirstOrDefault(e => e.id == objbase.id);

                if (resObjPad != null)
                {
                    aux.Estado = true;
                    aux.Serializa<cartera_vencimientos>(resObjPad);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            // Reached when no row matched; Estado stays at its default and no payload is set.
            return aux;
        }
        //Crud
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Unwraps the entity and hands it to the typed overload, which does the work and
            // builds the response.
            cartera_vencimientos obj = aux.DeSerializa<cartera_vencimientos>();
            return this.Update(obj);
        }
        /// <summary>
        /// Saves one entity through db and returns it serialized along with a status message, both
        /// on success and on failure.
        /// </summary>
        public ObjGlobal Update(cartera_vencimientos obj)
        {
            var aux = new ObjGlobal();
            try
            {
                // ApplyChanges merges the incoming object, and the change state it carries, into
                // db's context; SaveChanges below then writes it to the database.
                db.cartera_vencimientos.ApplyChanges(obj);


                // Both ApplyChanges and SaveChanges sit inside the try, so a concurrency or
                // constraint error is reported through the returned ObjGlobal rather than thrown.
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<cartera_vencimientos>(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                // The object is serialized back even on failure, so the caller keeps its unsaved
                // data.
                aux.Serializa<cartera_vencimientos>(obj);
                return aux;
            }
        }






        /// <summary>
        /// Resolves the conditions to vencimiento ids, then reads the matching rows from the
        /// V_VencimientosDescripciones view; an empty condition list gives an empty id list and so
        /// an empty result.
        /// </summary>
        public List<V_VencimientosDescripciones> GetVencimientosDiario(List<VencimientosCondicion> listCondiciones)
        {
            List<Guid> ListaIds = new List<Guid>();
            ListaIds = GetIdsByCondiciones(listCondiciones);
           
            // ListaIds.Contains becomes an IN list in SQL, so a very large id set makes the
            // command correspondingly large.
            return db.V_VencimientosDescripciones.Where(x=> ListaIds.Contains(x.id)).ToList();
            
        }


        //Condiciones
        public List<Guid> GetIdsByCondiciones(List<VencimientosCondicion> listCondiciones)
        {
            // Conditions are combined with OR: each one runs its own query and adds its ids, and
            // the combined list keeps the order in which conditions were processed.
            List<Guid> ListaIds = new List<Guid>();
            foreach (var cond in listCondiciones)
            {
                // A null or empty list means "no filter" for that dimension, not "match nothing".
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasRepresentantes = cond.ListRepresentantes != null && cond.ListRepresentantes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeriesDoc = cond.ListSeriesDoc != null && cond.ListSeriesDoc.Any();

                var listclientes = cond.ListClientes;
                var listrepresentantes = cond.ListRepresentantes;
                var listSeriesDoc = cond.ListSeriesDoc;
                var listFormasPago = cond.ListFormasPago;




                // FactAmbos disables the cobro_pago filter; any other Tipo keeps only rows whose
                // cobro_pago equals the enum's numeric value.
                var hasTipoCobroPago = ((int)cond.Tipo != (int)tipoVencimiento.FactAmbos);
                // Converted to decimal ahead of time so that the query compares cobro_pago with a
                // plain value instead of an enum cast.
                var tipo = (decimal)cond.Tipo;
                // Any Estado other than Ambos restricts the rows to those with Cerrado false; no
                // branch selects only closed rows.
                var hasEstado = ((int)cond.Estado != (int)EstadoVencimiento.Ambos);
                // DateTime.MinValue and MaxValue lie outside the range of SqlDateTime, so the open
                // bounds are clamped to the SqlDateTime limits. This changes the caller's
                // condition objects in place.
                if (cond.FechaInicio == DateTime.MinValue) { cond.FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value; }
                if (cond.FechaFin == DateTime.MaxValue) { cond.FechaFin = System.Data.SqlTypes.SqlDateTime.MaxValue.Value; }
                
                // Same clamping for the document date bounds; the casts assume these properties
                // hold a value.
                if ((DateTime)cond.FechaDocumentoInicio == DateTime.MinValue) {cond.FechaDocumentoInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value; }
                if ((DateTime)cond.FechaDcocumentoFin == DateTime.MaxValue){ cond.FechaDcocumentoFin= System.Data.SqlTypes.SqlDateTime.MaxValue.Value;}
                

                // All filters are ANDed within one condition. A representative matches if it is in
                // any of the five representative slots, and a payment form matches only when
                // fk_forma_pago is not null and is in the list.
                var query = db.cartera_vencimientos.Where(x => x.fecha_vencimiento >= cond.FechaInicio
                                && x.fecha_vencimiento <= cond.FechaFin
                                && x.fecha_documento>= cond.FechaDocumentoInicio
                                && x.fecha_documento<= cond.FechaDcocumentoFin
                                && (!hasClientes || listclientes.Contains( x.fk_persona))
                                && (!hasRepresentantes || listrepresentantes.Contains(x.Fk_representante)
                                    || listrepresentantes.Contains(x.Fk_representante2)
                                    || listrepresentantes.Contains(x.Fk_representante3)
                                    || listrepresentantes.Contains(x.Fk_representante4)
                                    || listrepresentantes.Contains(x.Fk_representante5))
                                && (!hasSeriesDoc || listSeriesDoc.Contains(x.serie_documento))
                                && (!hasFormasPago || (x.fk_forma_pago.HasValue && listFormasPago.Contains(x.fk_forma_pago.Value)))
                                && (!hasTipoCobroPago || x.cobro_pago == tipo)
                                && (!hasEstado || !x.Cerrado));

                // The !ListaIds.Contains filter is translated with the ids gathered from earlier
                // conditions, so a row matched by several conditions is added once.
                ListaIds.AddRange(query.Select(x => x.id).Where(x=> !ListaIds.Contains(x)));
            }
            // May be empty when no condition matches or the list of conditions is empty.
            return ListaIds;
        }
        //cartera_vencimientos_GetDTOByFechaInicioFechaFin
        public List<VencimientoDTO> cartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, DateTime fechaInicio, DateTime fechaFin, DateTime fechaInicioPrevisiones)
        {
            // Raw SQL whose column aliases match VencimientoDTO property names, because
            // ExecuteStoreQuery maps columns to properties by name.
            var strSql = "";
            // When CobradoPagado is set, the method returns an empty list without querying.
            if (CobradoPagado)
            {
                return new List<VencimientoDTO>();
            }
            else
            {
                // Forecast start before the range: all open vencimientos due in the range,
                // whatever their cobro_pago, excluding persons flagged No_incluir_tesoreria.
                if (fechaInicioPrevisiones.Date < fechaInicio.Date)
                {
                    // The LEFT JOIN keeps rows without a matching person, and
                    // ISNULL(P.No_incluir_tesoreria,0) lets those rows through. The date literals
                    // come from the Funciones helpers and are concatenated into the SQL text.
                    strSql = @"SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,
                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento
                                FROM V_VencimientosDescripciones V
                                LEFT OUTER JOIN Personas P 
                                ON V.fk_persona=P.Codigo
                                WHERE ISNULL(Cerrado,0)=0 
                                AND ISNULL(P.No_incluir_tesoreria,0)=0 
                                AND Fecha_vencimiento>=" + Funciones.DTSqlServerHoraMin(fechaInicio) + @" 
                                AND Fecha_vencimiento<=" + Funciones.DTSqlServerHoraMax(fechaFin);
                }
                // Forecast start inside the range: the range is split at the forecast day. Before
                // it, only cobro_pago 0 or 1 count (null is read as 0); from it on, every
                // cobro_pago counts.
                if (fechaInicioPrevisiones.Date >= fechaInicio.Date && fechaInicioPrevisiones.Date <= fechaFin.Date)
                {
                    var endOfDay = new TimeSpan(23, 59, 59);
                    // End of the day before the forecast start. For example, a range from day 1 to
                    // day 30 with forecasts from day 10 takes types 0 and 1 from day 1 up to
                    // 23:59:59 of day 9, and all types from day 10 to day 30.
                    var td = fechaInicioPrevisiones.Date.AddDays(-1).Add(endOfDay);
                    strSql = string.Format(@"SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,
                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento
                                FROM V_VencimientosDescripciones V
                                LEFT OUTER JOIN Personas P 
                                ON V.fk_persona=P.Codigo
                                WHERE ISNULL(Cerrado,0)=0 
                                AND ISNULL(P.No_incluir_tesoreria,0)=0 
                                AND (ISNULL(cobro_pago,0)={0} or ISNULL(cobro_pago,0)={1})
                                AND Fecha_vencimiento>={2} 
                                AND Fecha_vencimiento<={3}", 1, 0, Funciones.DTSqlServerHoraMin(fechaInicio), Funciones.DTSqlServerHoraMax(td));

                    // UNION ALL adds the second segment without removing duplicates; the two date
                    // segments do not overlap, so no row appears twice.
                    strSql += @"UNION ALL SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,
                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento
                                FROM V_VencimientosDescripciones V
                                LEFT OUTER JOIN Personas P 
                                ON V.fk_persona=P.Codigo
                                WHERE ISNULL(Cerrado,0)=0 
                                AND ISNULL(P.No_incluir_tesoreria,0)=0 
                                AND Fecha_vencimiento>=" + Funciones.DTSqlServerHoraMin(fechaInicioPrevisiones) + @" 
                                AND Fecha_vencimiento<=" + Funciones.DTSqlServerHoraMax(fechaFin);
                }
                // Forecast start after the range: only cobro_pago 0 or 1 over the whole range. The
                // three tests cover every case, so strSql is always set; when fechaFin is before
                // the forecast day but the forecast day is before fechaInicio, this last branch
                // overwrites the first.
                if (fechaInicioPrevisiones.Date > fechaFin.Date)
                {
                    strSql = string.Format(@"SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,
                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento
                                FROM V_VencimientosDescripciones V
                                LEFT OUTER JOIN Personas P 
                                ON V.fk_persona=P.Codigo
                                WHERE ISNULL(Cerrado,0)=0 
                                AND ISNULL(P.No_incluir_tesoreria,0)=0 
                                AND (ISNULL(cobro_pago,0)={0} or ISNULL(cobro_pago,0)={1})
                                AND Fecha_vencimiento>={2} 
                                AND Fecha_vencimiento<={3}", 1, 0, Funciones.DTSqlServerHoraMin(fechaInicio), Funciones.DTSqlServerHoraMax(fechaFin));
                }
                // ExecuteStoreQuery sends strSql to the database unchanged and materializes
                // VencimientoDTO objects without tracking them in the context.
                var query = db.ExecuteStoreQuery<VencimientoDTO>(strSql);
                // If nothing is returned, the caller gets an empty list instead of null.
                if (query != null)
                {
                    return query.ToList();
                }
                else
                {
                    return new List<VencimientoDTO>();
                }
            }
        }

        //Tesoreria inicial
        public List<VencimientoAgrupadoDTO> Cartera_vencimientos_GetTesoreriaInicial(DateTime fechaFin, DateTime fechaInicioPrevision)
        {
            //res1
            var queryAux = db.cartera_vencimientos.Where(x => (x.cobro_pago == 0 || x.cobro_pago == 1) && x.fecha_vencimiento <= fechaFin && x.Cerrado == false);
            // Sums open cobro_pago 0 and 1 amounts due up to fechaFin, with no lower date bound,
            // into one row per pair of cobro_pago and payment form; a null fk_forma_pago forms its
            // own group.
            var query = from x in queryAux
                        group x by new { x.cobro_pago, x.fk_forma_pago } into grp
                        select new VencimientoAgrupadoDTO
                        {
                            FkFormaPago = grp.Key.fk_forma_pago,
                            CobroPago = grp.Key.cobro_pago,
                            Importe = grp.Sum(y => y.importe_vencimiento)
                        };



            //res2
            var queryAux2 = db.cartera_vencimientos.Where(x => x.fecha_vencimiento >= fechaInicioPrevision);
            // The forecast part keeps only open cobro_pago 2 and 3 rows due between
            // fechaInicioPrevision and fechaFin.
            var queryAux3 = queryAux2.Where(x => (x.cobro_pago == 2 || x.cobro_pago == 3) && x.fecha_vencimiento <= fechaFin && x.Cerrado == false);
            var query2 = from x in queryAux3
                         group x by new { x.cobro_pago, x.fk_forma_pago } into grp
                         select new VencimientoAgrupadoDTO
                         {
                             FkFormaPago = grp.Key.fk_forma_pago,
                             CobroPago = grp.Key.cobro_pago,
                             Importe = grp.Sum(y => y.importe_vencimiento)
                         };


            // Both queries run here, one database round trip each.
            var res1 = query.ToList();
            // The two halves group disjoint cobro_pago values (0/1 against 2/3), so no key appears
            // twice in the combined list.
            res1.AddRange(query2.ToList());
            return res1;

        }
        /// <summary>
        /// Loads the rows whose id is in listIds; no related entities are eager-loaded, and an
        /// empty list gives an empty result.
        /// </summary>
        public List<cartera_vencimientos> cartera_vencimientos_GetByIdListIncludes(List<Guid> listIds)
        {
            return db.cartera_vencimientos.Where(x => listIds.Contains(x.id)).ToList();
        }

        /// <summary>
        /// Maps a due-date slot from 1 to 12 to that slot's day offset in the payment form; any
        /// other slot number returns 0.
        /// </summary>
        public short GetDiasFormaPago(Formas_de_pago fp, byte NumVenc)
        {
            switch (NumVenc)
            {
                case 1:
                    // Nullable.Value throws InvalidOperationException when the chosen slot is
                    // null, whereas GetPorcentajePago returns 0 for a null slot.
                    return fp.Venc1.Value;
                case 2:
                    return fp.Venc2.Value;
                case 3:
                    return fp.Venc3.Value;
                case 4:
                    return fp.Venc4.Value;
                case 5:
                    return fp.Venc5.Value;
                case 6:
                    return fp.Venc6.Value;
                case 7:
                    return fp.Venc7.Value;
                case 8:
                    return fp.Venc8.Value;
                case 9:
                    return fp.Venc9.Value;
                case 10:
                    return fp.Venc10.Value;
                case 11:
                    return fp.Venc11.Value;
                case 12:
                    return fp.Venc12.Value;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Returns the percentage for slot NumVenc from 1 to 12, giving 0 both for a null slot and
        /// for a slot number outside that range.
        /// </summary>
        public decimal GetPorcentajePago(Formas_de_pago fp, byte NumVenc)
        {
            switch (NumVenc)
            {
                case 1:
                    return fp.Venc1_pc.GetValueOrDefault(0);
                case 2:
                    return fp.Venc2_pc.GetValueOrDefault(0);
                case 3:
                    return fp.Venc3_pc.GetValueOrDefault(0);
                case 4:
                    return fp.Venc4_pc.GetValueOrDefault(0);
                case 5:
                    return fp.Venc5_pc.GetValueOrDefault(0);
                case 6:
                    return fp.Venc6_pc.GetValueOrDefault(0);
                case 7:
                    return fp.Venc7_pc.GetValueOrDefault(0);
                case 8:
                    return fp.Venc8_pc.GetValueOrDefault(0);
                case 9:
                    return fp.Venc9_pc.GetValueOrDefault(0);
                case 10:
                    return fp.Venc10_pc.GetValueOrDefault(0);
                case 11:
                    return fp.Venc11_pc.GetValueOrDefault(0);
                case 12:
                    return fp.Venc12_pc.GetValueOrDefault(0);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Deletes every vencimiento of one document, identified by type series, series and number,
        /// directly in the database, and returns false instead of throwing if the command fails.
        /// </summary>
        public Boolean BorraVencimientosPorSerieTipoDoc(Entities dbaux, string serieTipoDoc, string serie, long numero)
        {
            try
            {
                // A non-null dbaux replaces this repository's context permanently, so the delete,
                // and every later call on this instance, run on the caller's context and can share
                // its connection.
                if (dbaux != null)
                    db = dbaux;
                // ExecuteStoreCommand turns {0}, {1} and {2} into database parameters. Null series
                // become empty strings, so a null never matches a NULL column. The delete bypasses
                // the change tracker, so entities already loaded in the context still look
                // present.
                db.ExecuteStoreCommand("DELETE FROM cartera_vencimientos WHERE SerieTipoDoc={0} AND  serie_documento={1} AND numero_documento={2}", serieTipoDoc ?? string.Empty, serie ?? string.Empty, numero);
                return true;
            }
            catch (Exception)
            {
                // The exception is swallowed, so the caller learns only that the delete failed.
                return false;
            }
        }
        /// <summary>
        /// Returns every vencimiento of one document by exact match on the three keys; the result
        /// is empty when none match.
        /// </summary>
        public List<cartera_vencimientos> GetVencimientosBySerieTipoDocSerieNumero(string seriesTipoDoc, string serie, long numero)
        {
            return db.cartera_vencimientos.Where(x => x.SerieTipoDoc == seriesTipoDoc && x.serie_documento == serie && x.numero_documento == numero).ToList();
        }
        /// <summary>
        /// Finds the vencimientos linked to a payment on account through its series and number, by
        /// exact match on both.
        /// </summary>
        public List<cartera_vencimientos> GetVencimientosByPagoCuentaRelacionado(string seriePagoCuenta, long numeroPagoCuenta)
        {
            return db.cartera_vencimientos.Where(x => x.Fk_serie_pago_cuenta == seriePagoCuenta && x.Fk_numero_pago_cuenta == numeroPagoCuenta).ToList();
        }

    }


  
}
