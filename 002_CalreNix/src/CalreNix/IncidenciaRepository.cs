/*
 * Serves Incidencia records: lookups by Id, existence checks, paged free-text search, validation
 * against the incident closing date, saves with tag registration and deletion auditing, batch
 * inserts, control-date updates, and several report queries. The ObjGlobal overloads deserialize
 * the payload, call the typed overload and wrap the result back in ObjGlobal with Estado and
 * Mensaje. Most work goes through the lazily created `db` context, built from the connection
 * string in variablesConexion, while GetById reads through the base repository's ObjectSet. The
 * validation methods only report through Estado and LiteralList; Update and
 * Incidencias_UpdateIncidencia do not call them, so validating before saving is up to the caller.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// La clase Global para la Incidencia suministrada por agrocoop
    /// </summary>
    public class IncidenciaRepository : Repository<Incidencia>
    {
        /// <summary>
        /// Type codes compared with Fk_tipo_incidencia in getSegurosTotales: rows with 7005 or 7010
        /// are counted together, rows with 7007 are subtracted from that count, and only 7005 rows
        /// add to the amount total.
        /// </summary>
        private const string __INCIDENCIA_7005 = "7005";
        private const string __INCIDENCIA_NO_RENOVADO_7007 = "7007";
        private const string __INCIDENCIA_7010 = "7010";



        #region DataManager
        /// <summary>
        /// Backing field for dataManager. The getter replaces it on every read, so a value assigned
        /// here or through the setter does not survive the next read of the property.
        /// </summary>
        public DataManager _dataManager;
        #endregion

        #region Entities
        /// <summary>
        /// Backing field for the lazily created context. Once set, the same context is reused by
        /// every later call on this repository instance.
        /// </summary>
        private Entities _db;
        #endregion

        #region Constructor
        /// <summary>
        /// The default instance is replaced by the constructor argument. It supplies CadenaConexio
        /// for the context and UsuarioApp for the audit and user stamp fields.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
     



        /// <summary>
        /// The ObjectContext goes to the base repository, which backs ObjectSet and GetById. Every
        /// other query uses the separate `db` context built from aux, so the two contexts do not
        /// share tracked entities.
        /// </summary>
        public IncidenciaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }


        #endregion

        #region Propiedades

        public Entities db
        {
            get
            {
                // Created on first access from CadenaConexio; a context assigned through the
                // setter is used instead and is never rebuilt.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }


        public DataManager dataManager
        {
            get
            {

               // Builds a new DataManager on every read. Incidencias_UpdateIncidencia reads it
               // twice (for Variables and for the audit insert), so it works with two separate
               // instances.
               return _dataManager = new DataManager(this.variablesConexion);

            }
            set { _dataManager = value; }
        }
        #endregion

        /// <summary>
        /// Método que obtiene un Incidencia por su id y lo devuelve. Si no existe devuelve Null
        /// </summary>
        /// <param name="Id">código del Incidencia</param>
        /// <returns>El Incidencia deseado o null si no existe</returns>
        public Incidencia GetById(long Id)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one row
            // has the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Método que indica si un Incidencia existe o no en la bbdd
        /// </summary>
        /// <param name="Id">código del Incidencia</param>
        /// <returns>booleano que indica su existencia</returns>
        public bool Existe(long Id)
        {
            // Reads through `db`, not the base ObjectSet, so it sees the data through the context
            // built from variablesConexion.
            return db.Incidencias.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Método que obtiene un Incidencia por su id y lo devuelve.Si no existe devuelve Null
        /// </summary>
        /// <param name="Id">código del Incidencia</param>
        /// <returns>El Incidencia deseado o null si no existe</returns>
        public Incidencia GetByIdIncludes(long Id)
        {
            // Eager-loads 18 navigation paths named as strings. A renamed navigation property
            // fails only at run time. The same list appears in GetByIdIncludesGlobal and must be
            // kept in step with it.
            return db.Incidencias.Include("Proyecto").Include("User").Include("User1").Include("Tipo_incidencia").Include("Tipo_incidencia1").Include("Incidencia_acciones").Include("Asientos_codigos_reparto").Include("Maquina").Include("Operacione").Include("Articulo").Include("Centro").Include("Procesos_tiquets").Include("Persona").Include("Persona1").Include("Incidencia1").Include("Incidencia2").Include("Contacto").Include("Persona2").SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Método que obtiene un Incidencia por su id con sus relaciones y lo devuelve serializado.
        /// </summary>
        /// <param name="obj">Incidencia serializada con el id buscado</param>
        /// <returns>El Incidencia deseado o un objeto vacío si no existe</returns>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {

            // On a successful lookup Estado is set to true; when nothing matches, this object is
            // returned without setting Estado or Mensaje.
            ObjGlobal ret = new ObjGlobal();
            try
            {

                // Only the Id of the deserialized object is used for the lookup.
                Incidencia auxObj = obj.DeSerializa<Incidencia>();
                // Same include list as GetByIdIncludes, so both return the same object graph.
                Incidencia Incidencia = db.Incidencias.Include("Proyecto").Include("User").Include("User1").Include("Tipo_incidencia").Include("Tipo_incidencia1").Include("Incidencia_acciones").Include("Asientos_codigos_reparto").Include("Maquina").Include("Operacione").Include("Articulo").Include("Centro").Include("Procesos_tiquets").Include("Persona").Include("Persona1").Include("Incidencia1").Include("Incidencia2").Include("Contacto").Include("Persona2").SingleOrDefault(e => e.Id == auxObj.Id);
                if (Incidencia != null)
                {
                    ret.Estado = true;
                    ret.Serializa<Incidencia>(Incidencia);
                    return ret;
                }
                else
                {
                    return ret;
                }
            }
            catch(Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                // Appends the inner exception message after a carriage return, giving
                // "outer\rinner"; with no inner exception, only the outer message remains.
                ret.Mensaje = ret.Mensaje + (ex.InnerException != null ? (ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty) : string.Empty);
                ret.AddException(ex);
                return ret;
            }
        }
        
        

        /// <summary>
        /// Método que devuelve los número páginas a partir de la consulta pasada
        /// </summary>
        /// <param name="sqlWhere">Sql de tipo Where</param> 
        /// <param name="sqlAnd">Sql de tipo Where</param>
        /// <returns>Número de páginas</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate over the alias "it". A search text gives an OR over
            // many columns, sqlAnd alone gives a single condition, and both together give
            // "(it.<sqlAnd> AND (<search>))". This builder is identical in GetWPag, so the page
            // count matches the pages returned.
            string sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubles single quotes so the text stays inside the quoted LIKE literal; for
                    // example, O'Neil becomes O''Neil.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // "it." is prepended to sqlAnd, so sqlAnd must begin with a property name;
                        // for example, "Fk_proyecto = 'P1'" yields "(it.Fk_proyecto = 'P1' AND (".
                        sql = sql + "(" + "it." + sqlAnd + " AND (";
                    }
                    #region Where
                    // Numeric and key columns are cast to System.String so LIKE can match them;
                    // text columns are matched directly. The terms are joined with ||, the Entity
                    // SQL OR, so a row matches when any one column contains the text.
                    sql = sql + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_usuario AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_proyecto LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_tipo_incidencia LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Nota LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Nota_interna LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Documento LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_cliente2 LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Tipo_doc LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Numero_doc AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Resolucion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_tipo_resolucion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_operacion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Remesa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_incidencia AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_contacto AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_representante LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_proveedor LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_mensaje_id LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_url_web LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_remitente LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_destinatarios LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_asunto LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_snapshot_html LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Calendar_event_id LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Calendar_proveedor LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Serie_id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Serie_regla LIKE '%" + sqlWhere + "%'";

                    #endregion
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both parentheses opened at the sqlAnd prefix; they are only added
                        // when that prefix was written.
                        sql = sql + "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Without search text, sqlAnd alone filters the rows, wrapped in one pair of
                    // parentheses.
                    sql = sql + "(" + "it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, a predicate that is always true keeps every row in the
                    // count.
                    sql = "1=1";
                }

                // Where(string) is the ObjectQuery builder method, so the predicate is parsed as
                // Entity SQL when the count runs.
                int rowCount = this.db.Incidencias.Where(sql).Count();
                // Ceiling division by the page size. With TAMAÑO_PAG 20: 45 rows give 45 % 20 = 5,
                // so 2 + 1 = 3 pages; 40 rows give exactly 2; 0 rows give 0 pages.
                return (rowCount % VariablesGlobales.TAMAÑO_PAG == 0 ? (int)(rowCount / VariablesGlobales.TAMAÑO_PAG) : (int)(rowCount / VariablesGlobales.TAMAÑO_PAG) + 1);
               
            } catch (Exception e)
            {
                // Any failure, including an Entity SQL parse error in sqlAnd, propagates to the
                // caller instead of being turned into an ObjGlobal.
                throw e;
            }
        }

        /// <summary>
        /// Método que devuelve los Incidencias de la página suministrada por parametro "nPag" en un IEnumerable a partir de la consulta pasada
        /// </summary>
        /// <param name="nPag">Número de la página</param>
        /// <param name="sqlWhere">Sql de tipo Where</param>
        /// <param name="sqlAnd">Sql de tipo Where</param>
        /// <returns>IEnumerable de Incidencias</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
           
            // Same predicate builder as GetWPages; a change in one must be repeated in the other,
            // or the page count and page contents will disagree.
            string sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(" + "it." + sqlAnd + " AND (";
                    }
                    #region Where
                    sql = sql + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_usuario AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_proyecto LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_tipo_incidencia LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Nota LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Nota_interna LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Documento LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_cliente2 LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Tipo_doc LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Numero_doc AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Resolucion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_tipo_resolucion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_operacion LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Remesa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_incidencia AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_contacto AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_representante LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_proveedor LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_mensaje_id LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_url_web LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_remitente LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_destinatarios LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_asunto LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Email_snapshot_html LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Calendar_event_id LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Calendar_proveedor LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  CAST( it.Serie_id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql = sql + "  ||  it.Serie_regla LIKE '%" + sqlWhere + "%'";

                    #endregion
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql = sql + "(" + "it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }

                // Ordering by Id gives Skip a fixed order, so pages do not overlap or skip rows.
                // nPag is zero-based: with a page size of 20, nPag 0 returns rows 0 to 19 and nPag
                // 2 skips 40 rows. A page past the end gives an empty list.
                IQueryable<Incidencia> query = (from it in this.db.Incidencias.Where(sql).OrderBy("it.Id")
                                       select it).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal ret = new ObjGlobal();
                // The page is materialized here, inside the try, so query errors reach the catch
                // block and are rethrown.
                ret.Serializa<List<Incidencia>>(query.ToList<Incidencia>());

                return ret;
            } catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the Id of the payload matters; the check delegates to Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Incidencia auxincidencia = aux.DeSerializa<Incidencia>();
            return Existe(auxincidencia.Id);
        }

        /// <summary>
        /// Unlike GetByIdIncludesGlobal, loads no related entities. FirstOrDefault takes the first
        /// match, where GetById would throw on duplicates.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal ret = new ObjGlobal();
            try
            {

                Incidencia Incidencia = obj.DeSerializa<Incidencia>();
                // The payload is used only for its Id.
                Incidencia inci = db.Incidencias.FirstOrDefault(e => e.Id == Incidencia.Id);
                if (inci != null)
                {
                    ret.Estado = true;
                    ret.Serializa<Incidencia>(inci);
                    return ret;
                }
                else
                {
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Same error shape as GetByIdIncludesGlobal: Estado false, outer and inner
                // messages joined by "\r", and the exception attached.
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                ret.Mensaje = ret.Mensaje + (ex.InnerException != null ? (ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty) : string.Empty);
                ret.AddException(ex);
                return ret;
            }
        }

        /// <summary>
        /// Deserializes the payload and applies the typed delete check.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            var r = obj.DeSerializa<Incidencia>();
            return ValidaObjetoBorrar(r);
        }
        /// <summary>
        /// Validación previa al borrado de una Incidencia. Comprueba que la fecha del documento no sea anterior a la fecha de cierre.
        /// </summary>
        /// <param name="obj">Incidencia</param>
        /// <returns>Estado verdadero si debe realizar el borrado</returns>
        public ObjGlobal ValidaObjetoBorrar(Incidencia obj)
        {
            var ret = new ObjGlobal();
            ret.Estado = true;

            // The closing date comes from the parameters through a fresh DataManager.
            var fechaCierre = dataManager.Parametros_Get_Cierre_incidencias();
            // Uses the stored Fecha_inicio, not the one in the passed object, so a client cannot
            // avoid the check by editing the date. The Id must exist, because the property is read
            // straight off the FirstOrDefault result.
            DateTime? fechaDoc = db.Incidencias.FirstOrDefault(x => x.Id == obj.Id).Fecha_inicio;

            // Comparison of nullable values: if either date is null, the result is false and no
            // error is added. A document dated exactly on the closing date is rejected, because
            // the test is <=.
            if (fechaDoc <= fechaCierre)
            {
                ret.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", fechaDoc, fechaCierre)); ;
            }


            // Any entry in LiteralList makes Estado false, which signals that the delete must not
            // go ahead.
            if (ret.LiteralList.Count > 0)
            {
                ret.Estado = false;

            }

            return ret;
        }

        /// <summary>
        /// Deserializes the payload and applies the typed write check.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            var r =  obj.DeSerializa<Incidencia>();
            return ValidaObjeto(r);
        }

        /// <summary>
        /// Validación previa a la escritura de una Incidencia. 
        /// </summary>
        /// <param name="obj">Incidencia</param>
        /// <returns>Estado verdadero si debe realizar la escritura</returns>
        public ObjGlobal ValidaObjeto(Incidencia obj)
        {
            var ret = new ObjGlobal();
            ret.Estado = true;
            // The closing date is read before any check, so every call hits the parameter store
            // once.
            var fechaCierre = dataManager.Parametros_Get_Cierre_incidencias();
            DateTime? fechaDoc = obj.Fecha_inicio;

            // An invalid date adds an error but does not stop the checks below.
            if (!Extensores.EsFechaValida(obj.Fecha_inicio))
            {
                ret.LiteralList.AddError("Fecha del documento incorrecta");
            }

            // The new date may not fall on or before the closing date; a null on either side skips
            // this test.
            if (fechaDoc <= fechaCierre)
            {
                ret.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", fechaDoc, fechaCierre));
            }
            // For existing rows, the stored date is also checked. This stops a document dated in
            // the closed period from being moved out of it: a stored date on or before the closing
            // date with a new later date adds the "Fecha original" error.
            if (obj.ChangeTracker.State != ObjectState.Added)
            {
                // ?. gives null when no row has the Id, and a null date compares false below, so a
                // missing row adds no error.
                var fechaDocBaseDatos = db.Incidencias.FirstOrDefault(x => x.Id == obj.Id)?.Fecha_inicio;
                // When the date is unchanged, the check at 407 has already covered the stored
                // value.
                if (fechaDoc != fechaDocBaseDatos)
                {
                    if (fechaDocBaseDatos <= fechaCierre)
                    {
                        ret.LiteralList.AddError(string.Format("Fecha original del documento {0} inferior a la fecha de cierre {1}", fechaDocBaseDatos, fechaCierre));
                    }
                }
                
            }


            // Errors end validation with Estado false.
            if (ret.LiteralList.HasErrors())
            {
                ret.Estado = false;
                return ret;
            }



            // Any entries left after the error check still make Estado false.
            if (ret.LiteralList.Count > 0)
            {
                ret.Estado = false;

            }

            return ret;
        }
        /// <summary>
        /// Deserializes and saves through the typed Update, without validation.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Incidencia auxincidencia = aux.DeSerializa<Incidencia>();
            return Update(auxincidencia);
        }

        /// <summary>
        /// Método que actualiza un Incidencia suministrado y devuelve el objeto actualizado.
        /// </summary>
        /// <param name="obj">Incidencia que se actualizará</param>
        /// <returns>Objeto actualizado</returns>
        public ObjGlobal Update(Incidencia obj)
        {
            // ApplyChanges reads the self-tracking ChangeTracker state of obj, so this one method
            // inserts, updates or deletes depending on that state.
            ObjGlobal ret = new ObjGlobal();
            try
            {

                db.Incidencias.ApplyChanges(obj);

                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                // The caller gets back the object it sent, both after a save and after a failure
                // (473), and can tell the two apart only by Estado and Mensaje.
                ret.Serializa<Incidencia>(obj);

                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                // Overwrites the message set on the line above, adding the inner message after
                // "\r" when there is one.
                ret.Mensaje = ex.InnerException!=null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                ret.AddException(ex);
                ret.Serializa<Incidencia>(obj);

                return ret;
            }
        }

        /// <summary>
        /// Saves one Incidencia and returns the matching V_IncidenciasDescripciones row in Tag.
        /// Non-deleted records first have their new tags checked and saved, and get their user and
        /// date stamps. Everything runs inside one TransactionScope, and deletions are written to
        /// the audit log.
        /// </summary>
        public ClsEstado<V_IncidenciasDescripciones> Incidencias_UpdateIncidencia(Incidencia Pr)
        {
            ClsEstado<V_IncidenciasDescripciones> Ret = new ClsEstado<V_IncidenciasDescripciones>();
            // Loads every known tag description, so only tags not yet stored count as new.
            List<string> listTagsDescripciones = db.Tags_descripciones.Select(x => x.Descripcion).ToList();
            // Tags is a ';'-separated list: "a;b;;c" splits into "a", "b", "", "c".
            List<string> newTags = !String.IsNullOrEmpty(Pr.Tags) ? Pr.Tags.Split(';').ToList() : new List<string>();
            // Drops empty entries and tags already known; with "a" known, the example leaves "b"
            // and "c". Repeated new tags are not removed here.
            newTags = newTags.Where(x => !String.IsNullOrEmpty(x) && !listTagsDescripciones.Contains(x)).ToList();
            
            // Deletions skip tag validation; any other state must pass validateIncidencia, or the
            // method returns Ret with the tag errors and nothing is saved.
            if (Pr.ChangeTracker.State == ObjectState.Deleted || validateIncidencia(Pr, newTags,Ret))
            {
                // Only scope.Complete at 519 commits. An exception leaves the scope incomplete, so
                // its work is rolled back when the scope is disposed.
                using (var scope = new System.Transactions.TransactionScope())
                {
                    try
                    {
                        if (Pr.ChangeTracker.State != ObjectState.Deleted)
                        {
                            // The tag repository receives this.db, so the new tags are saved
                            // through the same context as the incidencia.
                            Tags_descripcionesRepository tags_descripcionesRepository = new Tags_descripcionesRepository(this.db, dataManager.Variables);
                            tags_descripcionesRepository.saveTags(newTags, db);
                            // Stamps every non-deleted record as modified now by the application
                            // user. For inserts, the block below then replaces these stamps, so
                            // its position after this one matters.
                            Pr.Fecha_ultima_modificacion = DateTime.Now;
                            Pr.Usuario_modificacion = variablesConexion.UsuarioApp;
                        }
                        if (Pr.ChangeTracker.State == ObjectState.Added)
                        {
                            // A new record gets creation stamps, and its modification fields are
                            // cleared to null.
                            Pr.Fecha_creacion = DateTime.Now;
                            Pr.Usuario_creacion = variablesConexion.UsuarioApp; ;
                            Pr.Usuario_modificacion = null;
                            Pr.Fecha_ultima_modificacion = null;
                        }
                        if (Pr.ChangeTracker.State == ObjectState.Deleted)
                        {
                            // Only deletions are audited, and only here, before the save.
                            dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, BelteFen.AuditoriaTipoProcesoEnum.gestion_interna, TipoObjeto.Incidencia.ToString(), BelteFen.AuditoriaTipoAccion.Eliminar, "Eliminar una incidencia");
                        }
                        

                        db.Incidencias.ApplyChanges(Pr);
                        // DetectChangesBeforeSave also picks up changes made to attached entities
                        // without going through ApplyChanges.
                        db.SaveChanges(System.Data.Objects.SaveOptions.DetectChangesBeforeSave);
                        // Re-reads the row from the description view after the save, so Tag
                        // reflects the stored data. After a delete no row exists, so Tag stays
                        // unset.
                        if (db.V_IncidenciasDescripciones.Any(x => x.Id == Pr.Id))
                            Ret.Tag = db.V_IncidenciasDescripciones.First(x => x.Id == Pr.Id);

                        Ret.Estado = true;
                        Ret.Mensaje = "Incidencia actualizada correctamente";
                        scope.Complete();
                        return Ret;
                    }
                    catch (OptimisticConcurrencyException)
                    {
                        Ret.Estado = false;
                        Ret.Mensaje = "Concurrencia";
                        return Ret;
                    }
                    catch (Exception ex)
                    {
                        Ret.Estado = false;
                        // Only the inner message is appended; when there is none, Mensaje stays as
                        // it was before the call, and the details go to the log.
                        Ret.Mensaje += ex.InnerException != null ? ex.InnerException.Message : String.Empty;
                        Logger objLogger = new Logger();
                        objLogger.LogException(ex);
                        return Ret;
                    }
                }
            }
            // Reached only when tag validation failed; Ret holds the errors added by
            // validateIncidencia.
            return Ret;
        }


        /// <summary>
        /// Each new tag longer than 30 characters adds an error and sets Estado false; a
        /// 31-character tag fails, a 30-character tag passes. Returns true only when LiteralList is
        /// not null and holds no Error-type entry. Estado is never set to true here.
        /// </summary>
        private bool validateIncidencia(Incidencia pr, List<string> newTags, ClsEstado<V_IncidenciasDescripciones> Est)
        {
            foreach (var tag in newTags)
            {
                if (tag.Length > 30)
                {
                    Est.Estado = false;
                    Est.LiteralList.AddError($"El Tag [{tag}] supera la longitud máxima (30 carácteres)");
                }
            }
            return Est.LiteralList != null && Est.LiteralList.All(x => x.Type != TypeLiteralEnum.Error);
        }

        /// <summary>
        /// Informe de proyectos vigentes y resultados segun criterios aplicados
        /// </summary>
        public ObjGlobal ProyectosClientesHorasEstados_GetByCondicion(FacturacionCondicion cond)
        {
            var ret = new ObjGlobal();
            // Marks which report the payload carries, so the receiver can pick the right DTO type.
            ret.opEspecial = OperacionEspecial.PROYECTOS_CLIENTES_HORAS_ESTADOS;
            try
            {
                string OptionalWhere = "";
                // Optional inclusive bounds on I.Fecha_inicio. The start value is formatted with
                // DTSqlServerHoraMin and the end value with DTSqlServerHoraMax, and both are
                // written straight into the SQL text.
                if (cond.FechaInicio.HasValue)
                    OptionalWhere += " AND I.Fecha_inicio>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + " ";
                if (cond.FechaFin.HasValue)
                    OptionalWhere += " AND I.Fecha_inicio<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + " ";

                // Detallado switches the grouping. When true, the inner query groups by project
                // and client and the client name is joined in. When false, Fk_cliente is NULL and
                // there is one row per project. Hours sum Tiempo_actividad; Importe sums time
                // multiplied by the operator's hourly rate, reached through the user, with a
                // missing rate counted as 0. For example, a valuation of 1000 and an accumulated
                // amount of 800 give a difference of 200 and a deviation of 20.
                // Precio_hora_efectivo divides the valuation by the hours: 1000 over 40 gives 25.
                // Each division returns 0 when its divisor is 0.
                string Sql = @"SELECT I.Fk_proyecto,P.Descripcion as Desc_proyecto," + (cond.Detallado.ToBool() ? "I.Fk_cliente" : "NULL") + @" AS Fk_cliente
," + (cond.Detallado.ToBool() ? "PER.NombreCompleto" : "NULL") + @" as Nombre_cliente
,P.Desc_estado, CAST(P.Valoracion_importe as money) as Valoracion_importe
, CAST(I.Importe as money) AS Importe_acumulado, CAST(ISNULL(P.Valoracion_importe, 0) - ISNULL(I.Importe, 0) as money) AS Diferencia_importe, 
CASE WHEN P.Valoracion_importe <> 0 THEN CAST( ((ISNULL(P.valoracion_importe, 0) - ISNULL(I.Importe, 0)) / P.Valoracion_importe) * 100 as money) ELSE CAST(0 as money) END AS Pc_desviacion_importe
, CAST(P.Valoracion_horas as money) AS Valoracion_horas
,CAST(I.Horas as money) AS Horas_acumulado
, CAST(ISNULL(P.Valoracion_horas, 0) - ISNULL(I.Horas, 0) as money) AS Diferencia_horas
, CASE WHEN P.Valoracion_horas <> 0 THEN CAST( ((ISNULL(P.Valoracion_horas, 0) - ISNULL(I.Horas, 0)) / P.Valoracion_horas) * 100 as money) ELSE CAST( 0 as money) END AS Pc_desviacion_horas
, CASE WHEN I.Horas <> 0 THEN CAST(ROUND(P.Valoracion_importe / I.Horas, 2) as money) ELSE CAST(0 as money) END AS Precio_hora_efectivo
, CAST(P.Fk_grupo_persona AS int) as Fk_grupo_persona 
,CAST(P.Desc_grupo_persona as  nvarchar(100)) AS Desc_grupo_persona
 FROM 
(
SELECT        I.Fk_proyecto AS Fk_proyecto," + (cond.Detallado.ToBool() ? "I.Fk_cliente" : "NULL") + @" AS Fk_cliente, SUM(ISNULL(I.Tiempo_actividad, 0)) AS Horas, SUM(ROUND(I.Tiempo_actividad * ISNULL(O.Precio_hora, 0), 2)) AS Importe
FROM            dbo.Incidencia AS I LEFT OUTER JOIN
                            dbo.Users AS U ON I.Fk_usuario = U.Codigo LEFT OUTER JOIN
                            dbo.Operarios AS O ON U.Fk_operario = O.Codigo 
							WHERE 1=1 " + OptionalWhere + @"
							
GROUP BY I.fk_proyecto" + (cond.Detallado.ToBool() ? ",I.Fk_cliente" : "") + @"
) I LEFT OUTER JOIN V_Proyectos P ON I.Fk_proyecto=P.Codigo
LEFT OUTER JOIN PersonasNombre PER ON I.fk_cliente=PER.codigo
order by Fk_proyecto,Fk_cliente";

                // ExecuteStoreQuery maps result columns to DTO properties by name, so the SQL
                // aliases must match the property names of DTO_ProyectosClientesHorasEstados.
                var query = this.db.ExecuteStoreQuery<DTO_ProyectosClientesHorasEstados>(Sql).ToList();

                ret.Estado = true;
                ret.Serializa<List<DTO_ProyectosClientesHorasEstados>>(query);
                return ret;
            }
            catch (Exception ex)
            {
                // Failures return Estado false and the messages, with no exception attached and
                // nothing logged.
                ret.Estado = false;
                ret.Mensaje = ex.Message.ToString();
                ret.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                return ret;
            }
        }

        public ObjGlobal ProyectosInfoAñoMesCliente_GetByCondicion(FacturacionCondicion cond)
        {
            var ret = new ObjGlobal();
            // Tags the payload as the year-month-client report.
            ret.opEspecial = OperacionEspecial.PROYECTOS_INFO_AÑOMES_CLIENTE;
            try
            {

                // Subquery A sums, per year, month and client, the activity hours, the invoiced
                // hours and their difference, leaving out incident types flagged
                // No_incluir_en_calculo_horas_crm. Subquery F sums the invoice line quantities and
                // base amounts per year, month and client, leaving out articles with the same
                // flag. Both use the same date range, on Fecha_inicio and on Fecha_hora. The left
                // join keeps months with no invoices, leaving the F columns NULL. The price
                // columns have no ELSE, so zero hours give NULL; 600 invoiced over 20 invoiced
                // hours gives 30. The inner join drops incidences whose client is missing from
                // V_PersonasSoloNombre.
                string SqlFact = @"SELECT A.*,F.CantFactura,F.ImporteFacturado
,CASE WHEN ISNULL(A.HorasFact,0)<>0 THEN ROUND(F.ImporteFacturado/A.HorasFact,6) END as PrecioHoraFacturada
,CASE WHEN ISNULL(A.TotalHoras,0)<>0 THEN ROUND(F.ImporteFacturado/A.TotalHoras,6) END as PrecioHoraTotal
--, A.HorasFact - A.CantFactura AS DifHorasFact
                FROM
                (
                    SELECT YEAR(INC.Fecha_inicio) AS Año, MONTH(INC.Fecha_inicio) AS Mes, INC.Fk_cliente, PERS.NombreCompleto
                    , SUM(ISNULL(INC.Tiempo_actividad, 0) - ISNULL(INC.Tiempo_facturado, 0)) AS HorasNoFact, SUM(ISNULL(INC.Tiempo_facturado, 0)) AS HorasFact, SUM(ISNULL(INC.Tiempo_actividad, 0)) AS TotalHoras
                    
                    FROM Incidencia AS INC
                    INNER JOIN V_PersonasSoloNombre AS PERS
                    ON INC.Fk_cliente = PERS.Codigo
                    INNER JOIN Tipo_incidencia AS TI  ON TI.Codigo = INC.Fk_tipo_incidencia

                    WHERE ISNULL(TI.No_incluir_en_calculo_horas_crm,0)= 0
                    " + (cond.FechaInicio.HasValue ? " AND INC.Fecha_inicio>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "") + @"
                    " + (cond.FechaFin.HasValue ? " AND INC.Fecha_inicio<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() : "") + @" 

                    GROUP BY YEAR(INC.Fecha_inicio), MONTH(INC.Fecha_inicio), INC.Fk_cliente, PERS.NombreCompleto
                ) AS A
				LEFT OUTER JOIN
	(
                            SELECT YEAR(FV.Fecha_hora) AS Año, MONTH(FV.Fecha_hora) AS Mes, FV.Codigo_cliente, SUM(FVL.Cantidad) AS CantFactura,SUM(FVL.Importe_base) as ImporteFacturado
                            FROM Facturas_venta AS FV
                            INNER JOIN Facturas_venta_lineas AS FVL
                            ON FV.Serie = FVL.Serie
                            AND FV.Numero = FVL.Numero
                            INNER JOIN Articulos AS ART
                            ON ART.Codigo = FVL.Articulo
                            WHERE ISNULL(ART.No_incluir_en_calculo_horas_crm, 0) = 0
                            " + (cond.FechaInicio.HasValue ? " AND FV.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "") + @"
                            " + (cond.FechaFin.HasValue ? " AND FV.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() : "") + @" 
                            GROUP BY YEAR(FV.Fecha_hora), MONTH(FV.Fecha_hora), FV.Codigo_cliente
                        ) AS F
                        ON F.Codigo_cliente = A.Fk_cliente
                        AND F.Año = A.Año
                        AND F.Mes = A.Mes


                ORDER BY A.Año DESC, A.Mes DESC, A.Fk_cliente";

                // Column aliases, including Año and Mes, must match the property names of
                // DTO_ProyectosInfoAñoMesCliente.
                var query = this.db.ExecuteStoreQuery<DTO_ProyectosInfoAñoMesCliente>(SqlFact.ToString()).ToList();

                ret.Estado = true;
                ret.Serializa<List<DTO_ProyectosInfoAñoMesCliente>>(query);
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message.ToString();
                ret.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                return ret;
            }
        }
        

        /// <summary>
        /// Adds every item in the list as a new row and saves after each one. All of them share one
        /// TransactionScope, so a failure on any item rolls back the rows saved before it. An empty
        /// list returns success.
        /// </summary>
        public ClsEstado<Incidencia> Incidencias_UpdateIncidencias(List<Incidencia> list)
        {
            ClsEstado<Incidencia> Ret = new ClsEstado<Incidencia>();
            using (var scope = new System.Transactions.TransactionScope())
            {
                try
                {
                    foreach (Incidencia item in list)
                    {
                        db.Incidencias.AddObject(item);
                        db.SaveChanges();

                    }
                    // Completing the scope before the status fields are filled means success is
                    // reported only after the commit has been allowed.
                    scope.Complete();

                    Ret.Estado = true;
                    Ret.Mensaje = "Incidencias creadas correctamente";
                    return Ret;
                }
                catch (Exception ex)
                {
                    Ret.Estado = false;
                    Ret.Mensaje = ex.Message;
                    Ret.Mensaje = ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                    Ret.AddException(ex);

                    return Ret;
                }
            }
        }

        /// <summary>
        /// For each control row that has checked children, sets Fecha_control on the checked
        /// incidencias and on the row's own Id to that row's Fecha. A row with nothing checked is
        /// skipped entirely, including its own incidencia.
        /// </summary>
        public ClsEstado<Incidencia> Incidencias_UpdateIncidenciasControl(IEnumerable<V_IncidenciaControl> list)
        {
            ClsEstado<Incidencia> Ret = new ClsEstado<Incidencia>();
            using (var scope = new System.Transactions.TransactionScope())
            {
                try
                {
                    foreach (var item in list)
                    {
                        // Collects the Ids of the checked entries; for example, three entries with
                        // two checked give two Ids, and the row's own Id makes three.
                        List<long> ListChecked = item.ListIncidencias.Where(x => x.IsChecked).Select(x => x.Id).ToList();

                        if (ListChecked.Any())
                        {
                            ListChecked.Add(item.Id);

                            // Contains on the local list becomes an IN filter, loading the
                            // affected incidencias into the shared context.
                            foreach (var inc in db.Incidencias.Where(x => ListChecked.Contains(x.Id)))
                            {
                                inc.Fecha_control = item.Fecha;

                                db.Incidencias.ApplyChanges(inc);
                            }

                        }
                    }
                    // One save after the loop writes every control row's changes together, inside
                    // the same transaction.
                    db.SaveChanges();
                    Ret.Estado = true;
                    Ret.Mensaje = "Incidencias actualizadas correctamente";
                    scope.Complete();

                    return Ret;
                }
                catch (Exception ex)
                {
                    Ret.Estado = false;
                    // As in Incidencias_UpdateIncidencia, only the inner message is appended; the
                    // full exception goes to the log.
                    Ret.Mensaje += ex.InnerException != null ? ex.InnerException.Message : String.Empty;
                    Logger objLogger = new Logger();
                    objLogger.LogException(ex);

                    return Ret;
                }
            }
          
        }


		/// <summary>
		/// Builds the current year's insurance report and the client visits list. The twelve
		/// monthly rows are built only when the statistics view has data for this year; otherwise
		/// InformesSeguros is an empty list, but the visits are still loaded.
		/// </summary>
		public InformeSegurosTotal Incidencias_GetInformeSeguros()
		{
			InformeSegurosTotal ret = new InformeSegurosTotal();
			List<InformeSegurosMes> listInformesSeguro = new List<InformeSegurosMes>();

			int actualYear = DateTime.Today.Year;
			var SegurosEstadisticas = db.V_SegurosEstadistica.Where(x => x.Year == actualYear).ToList();


			if (SegurosEstadisticas.Any())
			{
				// Opening running totals come from all years before the current one.
				getSegurosTotales(db, out decimal segurosTotales, out decimal importeTotal);

				for (int mes = 1; mes <= 12; mes++)
				{
					InformeSegurosMes informeReturn = new InformeSegurosMes
					{
						Year = DateTime.Today.Year,
						Month = mes,
						MesDescripcion = mes.GetDescripcionMes()
					};

					// A month with no view row gets a null here, and MapInformeSeguro then just
					// carries the running totals forward.
					V_SegurosEstadistica seguroEstadistica = SegurosEstadisticas.FirstOrDefault(x => x.Month == mes);
					MapInformeSeguro(seguroEstadistica, informeReturn, segurosTotales, importeTotal);
					// Carries each month's closing totals into the next. For example, an opening
					// total of 100, with January at 5 insured and 2 not renewed, gives 103; a
					// February with no data stays at 103.
					segurosTotales = informeReturn.SegurosTotales;
					importeTotal = informeReturn.ImporteTotal;
					listInformesSeguro.Add(informeReturn);
				}
			}

			ret.InformesSeguros = listInformesSeguro;
			// Visit figures come from the three-year view, ordered by municipality; these rows do
			// not depend on the insurance statistics.
			ret.InformesVisitas = db.V_VisitasClienteThreeYears.Select(x => new InformeVisitasCliente() {
				Fk_cliente = x.Codigo,
				NombreCompleto = x.NombreCompleto,
				Municipio = x.Municipio,
				Visitas = x.Visitas,
				VisitasPreviousYear = x.VisitasPreviousYear,
				VisitasTwoYearsAgo = x.VisitasTwoYearsAgo
				
			}).OrderBy(x => x.Municipio).ToList();

			return ret;
		}

		/// <summary>
		/// Opening figures for the running totals, counting only incidences with a Fecha_inicio in
		/// a year before the current one.
		/// </summary>
		private void getSegurosTotales(Entities db, out decimal segurosTotales, out decimal importeTotal)
		{
			int actualYear = DateTime.Today.Year;

			//Altas
			int countSeguros = db.Incidencias.Count(incidencia => (incidencia.Fk_tipo_incidencia == __INCIDENCIA_7005 || incidencia.Fk_tipo_incidencia == __INCIDENCIA_7010) && incidencia.Fecha_inicio.HasValue && incidencia.Fecha_inicio.Value.Year < actualYear);

			//Bajas
			int countNorenovados = db.Incidencias.Count(incidencia => incidencia.Fk_tipo_incidencia == __INCIDENCIA_NO_RENOVADO_7007 && incidencia.Fecha_inicio.HasValue && incidencia.Fecha_inicio.Value.Year < actualYear);

			// Sums Importe only for the 7005 type. A null sum, which happens when no rows match,
			// becomes 0 on the next line.
			var seguroTotales = db.Incidencias.Where(x => x.Fecha_inicio.HasValue && x.Fecha_inicio.Value.Year < actualYear && x.Fk_tipo_incidencia == __INCIDENCIA_7005).Sum(x => x.Importe);
			importeTotal = seguroTotales.GetValueOrDefault(0);
			// The net count becomes decimal; for example, 120 counted minus 20 not renewed gives
			// 100.
			segurosTotales = countSeguros - countNorenovados;
		}

		/// <summary>
		/// Copies one month's statistics into the report row and advances the running totals by
		/// that month's net new policies and amount.
		/// </summary>
		private void MapInformeSeguro(V_SegurosEstadistica seguroEstadistica, InformeSegurosMes informeReturn, decimal segurosTotales, decimal importeTotal)
		{
			// With no statistics for the month, only the carried totals are set and the monthly
			// fields keep their defaults.
			if (seguroEstadistica == null)
			{
				informeReturn.SegurosTotales = segurosTotales;
				informeReturn.ImporteTotal = importeTotal;
				return;
			}
			informeReturn.ImporteTotal = importeTotal;
			informeReturn.Seguros = seguroEstadistica.Seguros;
			informeReturn.SegurosPreviousYear = seguroEstadistica.SegurosPreviousYear;
			informeReturn.SegurosTAM = seguroEstadistica.SegurosTAM;
			informeReturn.NoRenovados = seguroEstadistica.SegurosNoRenovados;
			informeReturn.NoRenovadosPreviousYear = seguroEstadistica.SegurosNoRenovadosPreviousYear;
			informeReturn.Importe = seguroEstadistica.Importe;
			informeReturn.ImportePreviousYear = seguroEstadistica.ImportePreviousYear;
			informeReturn.ImporteTAM = seguroEstadistica.ImporteTAM;
			informeReturn.Visitas = seguroEstadistica.Visitas;
			informeReturn.VisitasPreviousYear = seguroEstadistica.VisitasPreviousYear;
			informeReturn.VisitasTAM = seguroEstadistica.VisitasTAM;
			informeReturn.VisitasNetas = seguroEstadistica.VisitasNetas;

			// Net new policies for the month: 5 insured minus 2 not renewed gives 3, added to the
			// carried total on the next line.
			informeReturn.AltasNetas = informeReturn.Seguros - informeReturn.NoRenovados;
			informeReturn.SegurosTotales = segurosTotales + informeReturn.AltasNetas;
			// Replaces the value set at 817 with the carried amount plus this month's amount.
			informeReturn.ImporteTotal = importeTotal + informeReturn.Importe;

			// Months after the current one have their TAM fields zeroed.
			if (informeReturn.Month > DateTime.Today.Month)
				informeReturn.SegurosTAM = informeReturn.ImporteTAM = informeReturn.VisitasTAM = 0;
		}

		/// <summary>
		/// Consultar las lineas detalladas de los documentos de un cliente
		/// </summary>
		public List<LineaDocumentoDTO> GetLineasPersona(string persona)
		{
			// Builds one document line per incidence where the person appears as either Fk_cliente
			// or Fk_cliente2.
			var ret = new List<LineaDocumentoDTO>();
			var listIncidencia = db.V_IncidenciasDescripciones.Where(x => x.Fk_cliente == persona || x.Fk_cliente2 == persona).ToList();
			foreach (V_IncidenciasDescripciones Albal in listIncidencia)
			{
				// Mapster copies the matching fields using the MC_Olds configuration, and the
				// lines below then override specific fields.
				LineaDocumentoDTO linea = Albal.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
				// Every line from this source is marked with the document type "OP".
				linea.SerieTipoDoc = "OP";
				// Fk_persona is always taken from Fk_cliente, even when the row matched through
				// Fk_cliente2.
				linea.Fk_persona = Albal.Fk_cliente;
				linea.NombreCompleto = Albal.NombreCompleto;
				// Fecha_hora is filled from the incidence's Fecha_inicio.
				linea.Fecha_hora = Albal.Fecha_inicio;
				ret.Add(linea);
			}
			return ret;
		}
		}
	}
