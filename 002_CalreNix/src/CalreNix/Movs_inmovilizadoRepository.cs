/*
 * Reads, updates, deletes and validates fixed-asset movement records, and rebuilds an asset's
 * amortization schedule rows. Each method that takes an ObjGlobal deserializes the entity from it
 * and passes it to a typed overload. Results come back in a new ObjGlobal whose Estado marks
 * success and which carries Mensaje plus the serialized entity or exception details. Most queries
 * use the db context, created on first use from variablesConexion, while GetById reads through the
 * base ObjectSet built from the constructor's context. Writes run inside a TransactionScope that
 * is completed only after SaveChanges returns. The deletion rules live in ValidaObjetoBorrar,
 * which DeleteObjeto does not call.
 */
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;
using System.Data;
using System.Data.Objects;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Transactions;

namespace CalreNix
{
    public class Movs_inmovilizadoRepository : Repository<Movs_inmovilizado>
    {
        #region Propiedades

        /// <summary>
        /// Connection settings and the application user; the constructor replaces this default, and
        /// db, dataManager and the audit call read it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager = null;
        public DataManager dataManager
        {
            // Every read builds a new DataManager from the current variablesConexion and stores it
            // in _dataManager, so a value assigned through the setter is replaced on the next get.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        private Entities _db;
        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused afterwards; it is
        /// a separate context from the one given to the base class, so entities tracked by
        /// ObjectSet are not tracked here.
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
        /// The context backs the base ObjectSet; aux takes effect only because db and dataManager
        /// are built lazily, after this assignment.
        /// </summary>
        public Movs_inmovilizadoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Movs_inmovilizado GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // this Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return (db.Movs_inmovilizado.SingleOrDefault(e => e.Id == Id) != null);
        }

        public Movs_inmovilizado GetByIdIncludes(Guid Id)
        {
            // Loads the listed navigation properties in the same query; the strings must match the
            // model's navigation names or the query throws when it runs.
            return db.Movs_inmovilizado
                        .Include("Asientos_cuentas_contables")
                        .Include("Asientos_cuentas_contables1")
                        .Include("Asientos_cuentas_contables2")
                        .Include("Empresa")
                        .Include("Movs_inmovilizado_repartos")
                        .Include("Tipos_mov_inmovilizado")
                        .Include("Activo")
                        .Include("Centro")
                        .Include("Asientos_cabecera")
                    .SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Uses the same include set as GetByIdIncludes. When no row matches, the returned
        /// ObjGlobal has no payload and Estado is not set here. Any error, including a failed
        /// deserialization, is caught, and the inner exception's message is appended after a
        /// carriage return.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            try
            {
                Movs_inmovilizado auxObj = obj.DeSerializa<Movs_inmovilizado>();

                Movs_inmovilizado auxMovs_inmovilizado = db.Movs_inmovilizado
                        .Include("Asientos_cuentas_contables")
                        .Include("Asientos_cuentas_contables1")
                        .Include("Asientos_cuentas_contables2")
                        .Include("Empresa")
                        .Include("Movs_inmovilizado_repartos")
                        .Include("Tipos_mov_inmovilizado")
                        .Include("Activo")
                        .Include("Centro")
                        .Include("Asientos_cabecera")
                        .SingleOrDefault(e => e.Id == auxObj.Id);

                if (auxMovs_inmovilizado != null)
                {
                    objRetorno.Estado = true;
                    objRetorno.Serializa<Movs_inmovilizado>(auxMovs_inmovilizado);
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

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // A deserialization error is not caught here and reaches the caller.
            Movs_inmovilizado obj = aux.DeSerializa<Movs_inmovilizado>();

            return Existe(obj.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            try
            {
                Movs_inmovilizado auxMovs_inmovilizado = obj.DeSerializa<Movs_inmovilizado>();
                // No related entities are loaded, and FirstOrDefault returns the first of any
                // duplicate Ids instead of throwing as GetById does.
                Movs_inmovilizado retorno = db.Movs_inmovilizado.FirstOrDefault(e => e.Id == auxMovs_inmovilizado.Id);

                if (retorno != null)
                {
                    objRetorno.Estado = true;
                    objRetorno.Serializa<Movs_inmovilizado>(retorno);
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
        /// Obtiene el movimiento de inmovilizado para la edición
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Movs_inmovilizado GetByIdIncludeDefault(Guid id)
        {
            // Guid.Empty stands for a new movement, so a fresh unsaved instance is returned
            // without querying; otherwise only the repartos are loaded with it.
            if (id != Guid.Empty) return db.Movs_inmovilizado.Include("Movs_inmovilizado_repartos").SingleOrDefault(e => e.Id == id);
            else return new Movs_inmovilizado();
        }

        /// <summary>
        /// Actualiza el objeto
        /// </summary>
        /// <param name="obj">Objeto de Movs_inmovilizado</param>
        /// <returns></returns>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Movs_inmovilizado objSerializado = obj.DeSerializa<Movs_inmovilizado>();
            // The typed overload owns the transaction and the error reporting.
            return Update(objSerializado);
        }

        /// <summary> Actualiza el objeto </summary>
        /// <param name="obj">Objeto de Movs_inmovilizado</param>
        /// <returns></returns>
        public ObjGlobal Update(Movs_inmovilizado obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    // ApplyChanges applies the state carried by obj and its related entities to
                    // db, and DetectChangesBeforeSave then picks up any further edits before the
                    // save.
                    db.Movs_inmovilizado.ApplyChanges(obj);

                    db.SaveChanges(SaveOptions.DetectChangesBeforeSave);
                    objRetorno.Estado = true;
                    objRetorno.Mensaje = "Movimiento inmovilizado actualizado correctamente";
                    objRetorno.Serializa<Movs_inmovilizado>(obj);
                    // Complete is reached only after SaveChanges returns; both catch blocks leave
                    // the scope without it, so the transaction rolls back when the using block
                    // disposes it.
                    scope.Complete();
                    return objRetorno;
                }
                catch (System.Data.OptimisticConcurrencyException)
                {
                    // A concurrency conflict gets the fixed Mensaje "Concurrencia", which lets
                    // callers tell it apart from other failures; obj is sent back in every case.
                    objRetorno.Estado = false;
                    objRetorno.Serializa<Movs_inmovilizado>(obj);
                    objRetorno.Mensaje = "Concurrencia";
                    return objRetorno;
                }
                catch (Exception e)
                {
                    objRetorno.Estado = false;
                    objRetorno.Serializa<Movs_inmovilizado>(obj);
                    objRetorno.Mensaje = e.Message.ToString();
                    return objRetorno;
                }
            }

        }

        /// <summary>
        /// Elimina un registro
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Movs_inmovilizado objSerializado = obj.DeSerializa<Movs_inmovilizado>();
            return DeleteObjeto(objSerializado);
        }

        /// <summary>
        /// Elimina el objeto pasado por parámetro.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ObjGlobal DeleteObjeto(Movs_inmovilizado obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    // The row is removed by a store command outside the context's tracking, so
                    // related rows depend on the database's own constraints; the following
                    // SaveChanges only writes whatever else db is tracking.
                    db.ExecuteStoreCommand($"DELETE FROM Movs_inmovilizado WHERE Id='{obj.Id}'");
                    db.SaveChanges();
                    // The audit payload is obj mapped by Mapster to Movs_inmovilizadoDto and
                    // serialized with reference preservation, so repeated or cyclic references are
                    // written as $id/$ref markers instead of failing.
                    string jsonMov = JsonSerializer.Serialize(obj.Adapt<Movs_inmovilizadoDto>(), new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
                    // The audit insert runs before Complete, so if it throws, control moves to the
                    // catch and the delete is not committed.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Inmovilizado, TipoObjeto.Movs_inmovilizado.ToString(), AuditoriaTipoAccion.BorradoFisico, $"Eliminar mov. inmovilizado {obj.Id}", "", jsonMov);
                    scope.Complete();
                    objRetorno.Estado = true;
                    objRetorno.Mensaje = "Movimiento eliminado correctamente";
                    objRetorno.Serializa<Movs_inmovilizado>(obj);
                    return objRetorno;
                }
                catch (Exception e)
                {
                    objRetorno.Estado = false;
                    objRetorno.Mensaje = e.Message;
                    objRetorno.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    objRetorno.AddException(e);
                    objRetorno.Serializa<Movs_inmovilizado>(obj);
                    return objRetorno;
                }
            }
        }

        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Movs_inmovilizado objSerializado = obj.DeSerializa<Movs_inmovilizado>();
            return ValidaObjetoBorrar(objSerializado);
        }

        public ObjGlobal ValidaObjetoBorrar(Movs_inmovilizado obj)
        {
            // Only the first Parametros row supplies the closing date.
            var parametros = db.Parametros.FirstOrDefault();
            ObjGlobal objRetorno = new ObjGlobal();
            objRetorno.Estado = true;
            // The rules check the stored row, not the caller's copy, so they see the persisted
            // Fecha_hora and Fecha_integracion. When no stored row exists, both checks are skipped
            // and Estado stays true.
            Movs_inmovilizado auxBD = db.Movs_inmovilizado.FirstOrDefault(x => x.Id == obj.Id);

            //1º Fecha de Cierre de Inmovilizado
            if (auxBD != null && parametros.Fecha_cierre_inmovilizado.EsFechaValida())
            {
                // The comparison is inclusive and uses full datetimes. With a closing value at
                // midnight, a movement at that same midnight is blocked, but one later that day is
                // not.
                if (auxBD.Fecha_hora <= parametros.Fecha_cierre_inmovilizado)
                {
                    objRetorno.LiteralList.AddError("El movimiento se encuentra dentro de un periodo cerrado.");
                }
            }

            //2º Fecha de integración con contabilidad
            if (auxBD != null && auxBD.Fecha_integracion.HasValue)
            {
                objRetorno.LiteralList.AddError("El movimiento ya esta integrado.");
            }

            // Both rules can add an error, so the caller gets every reason together, followed by
            // the summary line and Estado false.
            if (objRetorno.LiteralList.Count > 0)
            {
                objRetorno.LiteralList.AddError("NO SE PUEDE BORRAR");
                objRetorno.Estado = false;
            }
            return objRetorno;
        }

        public Int64 GetNumeroLibreReal(string tipoMov)
        {
            // A blank type gives 1 without querying.
            if (string.IsNullOrWhiteSpace(tipoMov)) return 1;

            // Max over the nullable Numero gives null when the type has no rows, and that also
            // returns 1. Gaps are not reused: existing numbers 1, 2 and 5 give 6.
            long? max = db.Movs_inmovilizado.Where(x => x.Fk_tipo_mov == tipoMov).Max(x => x.Numero);
            if (!max.HasValue) return 1;
            return max.ToLong() + 1;
        }

        public ObjGlobal GetSaldosPendientes()
        {
            ObjGlobal objRetorno = new ObjGlobal();
            try
            {
                // Builds one row per asset in V_Activos, joined to the latest Fecha_hora among
                // that asset's movements with SerieTipoDoc A or C. The left join keeps assets
                // without such movements, and their FechaUltimoMovimiento is null. The column
                // aliases must match ActivoSaldoDTO's property names for ExecuteStoreQuery to fill
                // them.
                string sql = @"SELECT VA.Codigo as Activo, VA.Descripcion, VA.Fecha_compra, VA.Fecha_alta, VA.En_curso, VA.Fecha_baja,
VA.Valor_nominal, VA.Valor_compra, VA.Valor_regularizado, VA.Tasa_actual,
VA.Importe_pendiente as Saldo, VA.Importe_amortizado, VA.Importe_rev96, VA.Importe_amortizacion_rev96,
VA.F_ultima_amortizacion as FechaUltimaAmortizacion, X.FechaUltimoMovimiento
FROM V_Activos VA
LEFT OUTER JOIN (SELECT Fk_activo, MAX(Fecha_hora) as FechaUltimoMovimiento FROM Movs_inmovilizado WHERE SerieTipoDoc IN ('A','C') GROUP BY Fk_activo) X ON VA.Codigo=X.Fk_activo";
                // fin SQL
                var datos = db.ExecuteStoreQuery<ActivoSaldoDTO>(sql);

                objRetorno.Serializa<List<ActivoSaldoDTO>>(datos.ToList());
                objRetorno.Estado = true;
                return objRetorno;
            }
            catch (Exception e)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = e.Message;
                objRetorno.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                objRetorno.AddException(e);
                return objRetorno;
            }
        }

        /// <summary>
        /// Rebuilds an asset's Activos_amort_cotiz schedule from scratch. It deletes the existing
        /// rows, then adds an opening row with the whole Valor_nominal pending, an optional row up
        /// to Fecha_primera_amortizacion, and instalments until Numero_vencimientos counted rows
        /// exist. Everything shares one transaction, so the old schedule remains if any step fails.
        /// </summary>
        public ObjGlobal CrearCalculoAmortizacion(string codigoActivo)
        {
            const int ART = 100;
            const int AUX = 365;

            ObjGlobal objRetorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    var activo = db.Activos.FirstOrDefault(x => x.Codigo == codigoActivo);

                    if (activo != null)
                    {
                        // The delete and the later SaveChanges share the scope, so a failure
                        // anywhere after this line restores the deleted rows.
                        db.ExecuteStoreCommand("DELETE FROM Activos_amort_cotiz WHERE Fk_activo={0}", codigoActivo);
                        int PERIOD = 0;
                        int numerovencimientos = 0;
                        decimal? newTasaQuinzenal;
                        decimal? newTasaDiaria;
                        decimal? newValorPendiente;
                        DateTime? newDate;
                        Activos_amort_cotiz newAmorCotiz;
                        // Periodo_liquidacion_intereses is read with .Value and mapped to the
                        // number of months between instalments, with BASEMANUAL treated like
                        // MENSUAL. Any other value throws into the catch, and nothing is kept.
                        switch ((PeriodicidadPatronEnum)activo.Periodo_liquidacion_intereses.Value)
                        {
                            case PeriodicidadPatronEnum.BASEMANUAL:
                                PERIOD = 1;
                                break;
                            case PeriodicidadPatronEnum.MENSUAL:
                                PERIOD = 1;
                                break;
                            case PeriodicidadPatronEnum.ANUAL:
                                PERIOD = 12;
                                break;
                            case PeriodicidadPatronEnum.SEMESTRAL:
                                PERIOD = 6;
                                break;
                            case PeriodicidadPatronEnum.TRIMESTRAL:
                                PERIOD = 3;
                                break;
                            case PeriodicidadPatronEnum.BIMESTRAL:
                                PERIOD = 2;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        // Calculo de la tasa diaria
                        newTasaQuinzenal = (activo.Valor_nominal * activo.Tasa_actual) / ART;
                        // Example: Valor_nominal 10000 and Tasa_actual 5 give 10000*5/100 = 500,
                        // then 500/365 ≈ 1.369863. If either input is null, both rates become null
                        // through nullable arithmetic.
                        newTasaDiaria = newTasaQuinzenal / AUX;

                        newValorPendiente = activo.Valor_nominal;
                        newDate = activo.Fecha_alta.ToDateTime();
                        // Opening row dated Fecha_alta with nothing charged; it is not counted in
                        // numerovencimientos.
                        var prePrimerMovAmor = new Activos_amort_cotiz
                        {
                            Id = Guid.NewGuid(),
                            Fk_activo = activo.Codigo,
                            Fecha = activo.Fecha_alta,
                            Importe_base = activo.Valor_nominal,
                            Importe = 0,
                            Importe_intereses = 0,
                            Importe_pendiente = newValorPendiente
                        }; //primer movimiento de compra

                        db.Activos_amort_cotiz.AddObject(prePrimerMovAmor); //primer movimiento de compra
                        if (activo.Fecha_primera_amortizacion.EsFechaValida())
                        {
                            newAmorCotiz = new Activos_amort_cotiz
                            {
                                Id = Guid.NewGuid(),
                                Fk_activo = activo.Codigo,
                                Fecha = activo.Fecha_alta,
                                Importe_base = activo.Valor_nominal
                            };
                            // Continuing the example: 30 days between the two dates gives
                            // 30*1.369863 ≈ 41.0959, which is truncated to 41.09 and leaves
                            // 9958.91 pending.
                            int numeroDias = (activo.Fecha_primera_amortizacion - activo.Fecha_alta).Value.Days;
                            newAmorCotiz.Importe = Extensores.TruncateDecimal(numeroDias * newTasaDiaria, 2);
                            newAmorCotiz.Importe_intereses = 0;
                            newValorPendiente = (newValorPendiente - newAmorCotiz.Importe);
                            // This row is dated Fecha_alta, so newDate stays at Fecha_alta and the
                            // first loop instalment falls one PERIOD after it.
                            newDate = newAmorCotiz.Fecha.ToDateTime();
                            newAmorCotiz.Importe_pendiente = newValorPendiente;
                            db.Activos_amort_cotiz.AddObject(newAmorCotiz);
                            // If Numero_vencimientos is null, the lifted comparison in the loop is
                            // false, and only the rows added so far are saved.
                            numerovencimientos++;
                        }

                        // The loop runs while the counter is below Numero_vencimientos, so the
                        // schedule holds that many instalments. When there is a first-amortization
                        // row, the loop starts from a counter of 1.
                        while (numerovencimientos < activo.Numero_vencimientos)
                        {
                            // AddMonths clamps to the end of the month and the clamped day carries
                            // forward: monthly from 31 January gives the last day of February,
                            // then the 28th or 29th of later months.
                            newDate = newDate.Value.AddMonths(PERIOD);
                            newAmorCotiz = new Activos_amort_cotiz { Id = Guid.NewGuid(), Fk_activo = activo.Codigo, Fecha = newDate, Importe_base = activo.Valor_nominal };
                            // Each instalment is charged the days up to the first amortization; without that date, one period's.
                            int numeroDias = ((activo.Fecha_primera_amortizacion ?? activo.Fecha_alta.Value.AddMonths(PERIOD)) - activo.Fecha_alta).Value.Days;
                            // The day count is the same for every loop instalment, so each one
                            // charges the same truncated amount. For example, monthly from 1
                            // January with no first-amortization date gives 31 days, and
                            // 31*1.369863 ≈ 42.4658, truncated to 42.46 each.
                            newAmorCotiz.Importe = Extensores.TruncateDecimal(numeroDias * newTasaDiaria, 2);
                            newAmorCotiz.Importe_intereses = 0;
                            // The pending balance is a running subtraction, so after n rows it
                            // equals Valor_nominal minus the sum of the truncated amounts.
                            newValorPendiente = (newValorPendiente - newAmorCotiz.Importe);
                            newAmorCotiz.Importe_pendiente = newValorPendiente;
                            db.Activos_amort_cotiz.AddObject(newAmorCotiz);
                            numerovencimientos++;
                            newAmorCotiz.Importe_base = activo.Valor_nominal;
                        }
                        // The scope commits when it is disposed after Complete, so a save that throws
                        // still rolls back.
                        db.SaveChanges();
                        scope.Complete();
                        objRetorno.Estado = true;
                        objRetorno.Mensaje = "Cuadro de amortización realizado correctamente";
                        return objRetorno;
                    }
                    // Reached only when no asset has this code; nothing has been deleted, and the
                    // scope ends without Complete.
                    objRetorno.Estado = false;
                    objRetorno.Mensaje = "El activo no existe";
                    return objRetorno;

                }
                catch (Exception e)
                {
                    // Disposing without Complete rolls back the delete and anything already saved
                    // in this scope.
                    scope.Dispose();
                    objRetorno.Estado = false;
                    objRetorno.Mensaje = e.Message;
                    objRetorno.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    objRetorno.AddException(e);
                    return objRetorno;
                }
            }
        }

        public ObjGlobal Update_Movs_Inmovilizado(List<Movs_inmovilizado> listaMovimientos)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    // An empty list saves nothing, completes the scope and returns Estado true.
                    foreach (var obj in listaMovimientos)
                    {
                        obj.AceptaFKs();
                        db.Movs_inmovilizado.ApplyChanges(obj);
                        if (obj.SerieTipoDoc == "B")
                        {
                            // The asset's Fecha_baja is written at once by store command, while
                            // the entity changes wait for the single SaveChanges; both commit
                            // together or roll back together. If several "B" movements share an
                            // asset, the last one in list order sets the date.
                            db.ExecuteStoreCommand("UPDATE Activos SET Fecha_baja=" + Funciones.DTSqlServer(obj.Fecha_hora.ToDateTime()) + " WHERE codigo={0}", obj.Fk_activo);
                        }
                    }

                    db.SaveChanges();
                    scope.Complete();
                    objRetorno.Estado = true;
                    return objRetorno;
                }
                catch (Exception e)
                {
                    scope.Dispose();
                    objRetorno.Estado = false;
                    objRetorno.Mensaje = e.Message;
                    objRetorno.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    objRetorno.AddException(e);
                    return objRetorno;
                }
            }
        }
    }
}
