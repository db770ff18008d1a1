/*
 * Reads and edits operation closure records (Op_cierres) and passes results back inside ObjGlobal
 * envelopes: callers send a serialized payload, each method deserializes it, queries or changes
 * the data, and serializes the answer or the error into a new ObjGlobal. The three edit methods
 * share one sequence inside a TransactionScope. They apply changes to the closure, update the
 * related Op_componentes_lotes_real rows, movements and, for lots, the Lotes table, call
 * SaveChanges, write an audit entry through a fresh DataManager, and then complete the scope. All
 * queries except GetById go through the lazily created db context, which the repository's methods
 * share.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace CalreNix
{
    public class Op_cierresRepository : Repository<Op_cierres>
    {
        /// <summary>
        /// Overwritten on every read of dataManager, so a value stored here, directly or through
        /// the setter, is replaced before it is used.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// The default instance is replaced by the one passed to the constructor, which supplies
        /// the connection string and the user name for audit entries.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Op_cierresRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        private Entities _db;
        /// <summary>
        /// Creates an Entities context from CadenaConexio on first use and caches it, so later
        /// calls share one context and whatever it already tracks. This is not the context given to
        /// the constructor; that one is reached only through the base ObjectSet.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }

                _db = new Entities(this.variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Builds a new DataManager from variablesConexion on every get, so each audit call uses a
        /// new instance.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Queries the base class ObjectSet rather than db; SingleOrDefault returns null when
        /// nothing matches and throws if more than one row has the Id.
        /// </summary>
        public Op_cierres GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Looks the Id up through db, so it can disagree with GetById if the two contexts see
        /// different data.
        /// </summary>
        public Boolean Existe(Guid Id)
        {
            var result = db.Op_cierres.SingleOrDefault(e => e.Id == Id);
            return result != null;
        }

        /// <summary>
        /// Only the Id of the deserialized payload is used; the other fields are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Op_cierres temp = aux.DeSerializa<Op_cierres>();
            return Existe(temp.Id);
        }

        /// <summary>
        /// Estado is set to true only when a row is found; when none is found, the new ObjGlobal is
        /// returned without Estado or a payload being set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Op_cierres temporal = obj.DeSerializa<Op_cierres>();
                var resultTemporal = db.Op_cierres.FirstOrDefault(e => e.Id == temporal.Id);
                if (resultTemporal != null)
                {
                    result.Estado = true;
                    result.Serializa(resultTemporal);
                    return result;
                }
            }
            catch (Exception exc)
            {
                result.Estado = false;
                result.Mensaje = exc.Message;
                // Appends the inner exception's message after a carriage return, so database
                // errors wrapped by the framework still reach the caller.
                result.Mensaje += (exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : string.Empty;
                result.AddException(exc);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Matches closures through their Op navigation by series and number. There is no try
        /// block, so query errors reach the caller and Estado is left unset.
        /// </summary>
        public ObjGlobal GetCierresBySerieNumero(ObjGlobal objSerieNumero)
        {
            SerieNumero serieNumero = objSerieNumero.DeSerializa<SerieNumero>();
            ObjGlobal result = new ObjGlobal();
            var cierres = db.Op_cierres.Where(x => x.Op.Fk_serie == serieNumero.Serie && x.Op.Numero == serieNumero.Numero).ToList();
            result.Serializa(cierres);
            return result;
        }

        /// <summary>
        /// Eagerly loads the real component lot rows and their components, so the serialized
        /// closures carry them. The inclusive filter uses the date bounds after they are
        /// normalised.
        /// </summary>
        public ObjGlobal GetOpCierresConIncludesParaRecalculoCantidadTeorica(Condicion condicion)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                // Writes the normalised bounds back into condicion, so the caller's object is
                // changed too.
                condicion.FechaInicio = Funciones.FechaConHoraMinima(condicion.FechaInicio);
                condicion.FechaFin = Funciones.FechaConHoraMaxima(condicion.FechaFin);
                var cierresBd = db.Op_cierres.Include("Op_componentes_lotes_real")
                    .Include("Op_componentes_lotes_real.Op_Componentes").Where(x => x.Fecha >= condicion.FechaInicio && x.Fecha <= condicion.FechaFin).ToList();
                result.Serializa(cierresBd);
                result.Estado = true;
                return result;
            }
            catch (Exception exc)
            {
                // On failure the payload is an empty List<V_Op>, not a list of closures.
                result.Serializa(new List<V_Op>());
                result.Estado = false;
                result.Mensaje = exc.Message;
                result.Mensaje += (exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : string.Empty;
                result.AddException(exc);
                return result;
            }
        }

        /// <summary>
        /// The payload holds the edited closure (DeSerializa) and the stored original
        /// (DeSerializaAux). Fecha_inicio is shifted by the same number of whole days as Fecha.
        /// Only the changed fields are written into the audit detail.
        /// </summary>
        public ObjGlobal CambiaDatosCierreYMovimientos(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            using (var transaction = new TransactionScope())
            {
                try
                {
                    Op_cierres opCierre = obj.DeSerializa<Op_cierres>();
                    Op_cierres opCierreOriginal = obj.DeSerializaAux<Op_cierres>();
                    // TimeSpan.Days truncates toward zero. For example, moving Fecha from the 10th
                    // to the 13th gives 3, so Fecha_inicio moves three days later, while a gap of
                    // 2 days 20 hours gives 2.
                    int diferenciasDiasFecha = (opCierre.Fecha - opCierreOriginal.Fecha).Days;
                    opCierre.Fecha_inicio = opCierre.Fecha_inicio.ToDateTime().AddDays(diferenciasDiasFecha);
                    // Each changed field adds one segment with two leading spaces; if nothing
                    // changed, the audit detail stays empty.
                    String mensajeAuditoria = string.Empty;
                    if (opCierreOriginal.Fecha != opCierre.Fecha)
                    {
                        mensajeAuditoria += $"Fecha original({opCierreOriginal.Fecha.ToShortDateString()}) a nueva Fecha({opCierre.Fecha.ToShortDateString()})";
                    }
                    if (opCierreOriginal.Hora_inicio != opCierre.Hora_inicio)
                    {
                        mensajeAuditoria += $"  Hora inicio original({opCierreOriginal.Hora_inicio}) a nueva Hora inicio({opCierre.Hora_inicio})";
                    }
                    if (opCierreOriginal.Hora_fin != opCierre.Hora_fin)
                    {
                        mensajeAuditoria += $"  Hora fin original({opCierreOriginal.Hora_fin}) a nueva Hora fin({opCierre.Hora_fin})";
                    }
                    if (opCierreOriginal.Numero_personas != opCierre.Numero_personas)
                    {
                        mensajeAuditoria += $"  Num.Personas original({opCierreOriginal.Numero_personas}) a nueva Num.personas({opCierre.Numero_personas})";
                    }
                    if (opCierreOriginal.Observaciones != opCierre.Observaciones)
                    {
                        mensajeAuditoria += "  Observaciones original(" + opCierreOriginal.Observaciones + ") a nuevas Observaciones(" + opCierre.Observaciones + ")";
                    }
                    if (opCierreOriginal.Cantidad != opCierre.Cantidad)
                    {
                        mensajeAuditoria += $"  Cantidad original({opCierreOriginal.Cantidad}) a nueva Cantidad({opCierre.Cantidad})";
                    }
                    // ApplyChanges attaches the entity with the change state it carries, and the
                    // database is updated only at SaveChanges. The raw UPDATE on the next line
                    // runs at once, inside the same transaction scope.
                    db.Op_cierres.ApplyChanges(opCierre);
                    // Sets both fecha and fecha_cierre of every lot row linked to this closure to
                    // the new Fecha.
                    db.ExecuteStoreCommand($"UPDATE Op_componentes_lotes_real set fecha={Funciones.DTSqlServer(opCierre.Fecha)},fecha_cierre={Funciones.DTSqlServer(opCierre.Fecha)} WHERE Fk_cierre='{opCierre.Id}'");
                    // Every OP movement of the closure gets the new date. Only movements with
                    // E_S_N "E" get the new quantity, and only when it is nonzero and differs from
                    // the original: with 100 changed to 120 they get 120, while with 0 they keep
                    // their value.
                    var movimientosOp = db.Movimientos.Where(x => x.SerieTipoDoc == "OP" && x.Fk_op_cierre == opCierre.Id).ToList();
                    foreach (var movimiento in movimientosOp)
                    {
                        movimiento.Fecha_hora = opCierre.Fecha;
                        if (movimiento.E_S_N == "E" && opCierre.Cantidad != 0 && opCierreOriginal.Cantidad != opCierre.Cantidad)
                        {
                            movimiento.Cantidad = opCierre.Cantidad;
                        }

                        db.Movimientos.ApplyChanges(movimiento);
                    }
                    // The view row is read before SaveChanges and supplies the series and number
                    // for the audit title.
                    var opCierresVistaBd = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    db.SaveChanges();
                    result.Estado = true;
                    // AUDITORIA 
                    dataManager.Auditoria_Insertar(System.DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Mantenimiento_Tablas, TipoObjeto.Cierre_Operacion.ToString(), AuditoriaTipoAccion.Edicion,
                        $"Cambio datos Cierre OP({opCierresVistaBd.Fk_serie}-{opCierresVistaBd.Numero})", mensajeAuditoria);
                    // FIN AUDITORIA 
                    opCierresVistaBd = null;
                    // Without Complete, disposing the scope at the end of the using block rolls
                    // back every change made above.
                    transaction.Complete();
                    return result;
                }
                catch (Exception exc)
                {
                    // On failure the original payload is serialized back into the result with the
                    // error text and exception, so the caller can see what was rejected.
                    result.Estado = false;
                    transaction.Dispose();
                    result.Mensaje = exc.Message;
                    result.Mensaje += (exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : string.Empty;
                    result.AddException(exc);
                    result.Serializa(obj);
                    return result;
                }
            }
        }

        /// <summary>
        /// Takes the new date from Aux_fecha and treats Fecha as the original. Fecha_inicio is
        /// shifted by the whole-day difference, and the lot rows and every OP movement of the
        /// closure get the new date. Quantities are not touched. The audit entry records both
        /// dates, with empty detail text.
        /// </summary>
        public ObjGlobal CambiaFechaCierreYMovimientos(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            using (var transaction = new TransactionScope())
            {
                try
                {
                    Op_cierres opCierre = obj.DeSerializa<Op_cierres>();

                    // The difference is computed before Fecha is overwritten; swapping these lines
                    // would always give zero.
                    var diferenciasDiasFecha = (opCierre.Aux_fecha - opCierre.Fecha).Days;
                    DateTime fechaOriginal = opCierre.Fecha;
                    opCierre.Fecha = opCierre.Aux_fecha;
                    opCierre.Fecha_inicio = opCierre.Fecha_inicio.ToDateTime().AddDays(diferenciasDiasFecha);
                    db.Op_cierres.ApplyChanges(opCierre);
                    db.ExecuteStoreCommand($"UPDATE Op_componentes_lotes_real set fecha={Funciones.DTSqlServer(opCierre.Fecha)},fecha_cierre={Funciones.DTSqlServer(opCierre.Fecha)} WHERE Fk_cierre='{opCierre.Id}'");
                    var movimientosOp = db.Movimientos.Where(x => x.SerieTipoDoc == "OP" && x.Fk_op_cierre == opCierre.Id).ToList();
                    foreach (var movimiento in movimientosOp)
                    {
                        movimiento.Fecha_hora = opCierre.Fecha;
                        db.Movimientos.ApplyChanges(movimiento);
                    }
                    var opCierresVistaBd = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);

                    db.SaveChanges();
                    result.Estado = true;
                    // AUDITORIA 
                    dataManager.Auditoria_Insertar(System.DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Mantenimiento_Tablas, TipoObjeto.Cierre_Operacion.ToString(), AuditoriaTipoAccion.Edicion,
                        $"Modificar Fecha cierre Op({opCierresVistaBd.Fk_serie}-{opCierresVistaBd.Numero}) de Fecha original ({fechaOriginal.ToShortDateString()}) a nueva Fecha({opCierre.Fecha.ToShortDateString()})", "");
                    // FIN AUDITORIA 
                    opCierresVistaBd = null;
                    transaction.Complete();
                    return result;
                }
                catch (Exception exc)
                {
                    result.Estado = false;
                    transaction.Dispose();
                    result.Mensaje = exc.Message;
                    result.Mensaje += (exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : string.Empty;
                    result.AddException(exc);
                    result.Serializa(obj);
                    return result;
                }
            }
        }

        /// <summary>
        /// Aux_str1 carries the new lot and Aux_str2 the new lot label. A blank value keeps the
        /// current field, but the audit text still records the raw values. Only movements with
        /// E_S_N "E" receive the lot values.
        /// </summary>
        public ObjGlobal CambiaLotes(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            using (var transaction = new TransactionScope())
            {
                try
                {
                    Op_cierres opCierre = obj.DeSerializa<Op_cierres>();

                    String loteOriginal = opCierre.Lote;
                    String lote_etiquetaOriginal = opCierre.Lote_etiqueta;
                    String lote = opCierre.Aux_str1;
                    String lote_etiqueta = opCierre.Aux_str2;
                    if (!lote.IsNullOrEmptyOrWhiteSpace())
                    {
                        opCierre.Lote = lote;
                    }
                    if (!lote_etiqueta.IsNullOrEmptyOrWhiteSpace())
                    {
                        opCierre.Lote_etiqueta = lote_etiqueta;
                    }
                    db.Op_cierres.ApplyChanges(opCierre);
                    // The values are copied from opCierre after the blank checks, so a blank
                    // request copies the closure's existing lot or label.
                    var movimientosOp = db.Movimientos.Where(x => x.SerieTipoDoc == "OP" && x.Fk_op_cierre == opCierre.Id && x.E_S_N == "E").ToList();
                    foreach (var movimiento in movimientosOp)
                    {
                        movimiento.Lote = opCierre.Lote;
                        movimiento.Lote_etiqueta = opCierre.Lote_etiqueta;
                        db.Movimientos.ApplyChanges(movimiento);
                    }
                    var opCierresVistaBd = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    // The matching Lotes row for the article and original lot is renamed only if
                    // one exists. ExecuteStoreCommand passes the {0}–{3} values as command
                    // parameters, and nulls are replaced with empty strings first.
                    if (db.Lotes.FirstOrDefault(x => x.Fk_articulo == opCierresVistaBd.Fk_articulo && x.Lote1 == loteOriginal) != null)
                    {
                        db.ExecuteStoreCommand("UPDATE Lotes SET Lote={0},lote_etiqueta={1} WHERE Fk_articulo={2} AND Lote={3}",
                            opCierre.Lote ?? string.Empty, opCierre.Lote_etiqueta ?? string.Empty, (object)opCierresVistaBd.Fk_articulo ?? string.Empty, loteOriginal ?? string.Empty);
                    }
                    db.SaveChanges();
                    result.Estado = true;
                    // AUDITORIA 
                    dataManager.Auditoria_Insertar(System.DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Mantenimiento_Tablas, TipoObjeto.Cierre_Operacion.ToString(), AuditoriaTipoAccion.Edicion,
                        $"Modificar Lote cierre Op({opCierresVistaBd.Fk_serie}-{opCierresVistaBd.Numero}) de lote original ({loteOriginal}) y lote etiqueta original({lote_etiquetaOriginal}) a nueva Lote({lote}) y nuevo lote_etiqueta({lote_etiqueta})", "");
                    // FIN AUDITORIA 
                    opCierresVistaBd = null;
                    transaction.Complete();
                    return result;
                }
                catch (Exception exc)
                {
                    result.Estado = false;
                    transaction.Dispose();
                    result.Mensaje = exc.Message;
                    result.Mensaje += (exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : string.Empty;
                    result.AddException(exc);
                    result.Serializa(obj);
                    return result;
                }
            }
        }
    }
}
