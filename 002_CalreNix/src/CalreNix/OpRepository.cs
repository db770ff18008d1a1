/*
 * Repository operations for production orders (Op) and their component lot lines, closures and
 * scheduling. Most methods return an ObjGlobal that carries a success flag, a message, any
 * exception and the serialized order. Writes combine direct SQL through db.ExecuteStoreCommand
 * with change-tracked edits through ApplyChanges and SaveChanges, and a TransactionScope wraps the
 * multi-step ones so they commit or roll back together. The two lot preselection methods only
 * change the order graph in memory and return it; persisting it is left to whoever receives it.
 * Audit entries and lot searches go through dataManager, and variablesConexion.UsuarioApp is the
 * user recorded or passed along.
 */
using Globales;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Transactions;

namespace CalreNix
{
    public partial class OpRepository : Repository<Op>
    {
        /// <summary>
        /// Closes the order by writing the Closed status straight to the OP row and recording an
        /// audit entry. On failure it returns Estado false with the exception details instead of
        /// throwing.
        /// </summary>
        public ObjGlobal Op_anular_restante(Op obj)
        {
            var objGl = new ObjGlobal();
            // The status update and the audit insert share this scope. If either throws before
            // Complete, disposing the scope rolls both back.
            using (TransactionScope transaction = new TransactionScope()) //encastar-ho tot en una mateixa transacció
            {
                try
                {
                    // Estado is set on the in-memory object first so the serialized order in the
                    // result shows Closed. The object keeps this value even when the catch path
                    // runs.
                    obj.Estado = (byte)StatusOp.Closed;
                    db.ExecuteStoreCommand("UPDATE OP SET Estado=" + obj.Estado.ToString() + " WHERE Id='" + obj.Id.ToString() + "'");

                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Op, TipoObjeto.Op.ToString(), AuditoriaTipoAccion.Update, $"Anular Op(marcar cerrada) {obj.Fk_serie}-{obj.Numero}");

                    transaction.Complete();

                    objGl.Estado = true;
                    objGl.Mensaje = "Op cerrada correctamente";
                    objGl.Serializa(obj);

                    return objGl;
                }
                catch (Exception ex)
                {
                    objGl.Estado = false;
                    objGl.Mensaje = ex.Message;
                    // The inner exception's message, when there is one, is appended after a
                    // carriage return so both messages reach the caller.
                    objGl.Mensaje += (ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : "\r" + ex.InnerException.Message;
                    objGl.AddException(ex);
                    objGl.Serializa(obj);

                    return objGl;
                }
            }
        }
        /// <summary>
        /// Rebuilds the proposed lot lines for every component of an order that is neither
        /// partially nor fully closed. It discards all current lot lines and asks
        /// dataManager.BuscaLotes, using the largest-quantity strategy, for lots that cover each
        /// component. A component with no lots found gets one line without a lot.
        /// </summary>
        public ObjGlobal CrearPreseleccionLotes_OLD(Op Entitat)
        {
            if ((Entitat.Estado != (int)StatusOp.OpenedAndClosedParcial) && (Entitat.Estado != (int)StatusOp.Closed))
            {
                //Eliminem la llista de lots per canvis de quantitats
                for (int i = Entitat.Op_componentes_lotes.Count - 1; i >= 0; i--)
                {
                    //Nomes si esta afegit en aquest moment no calen marcarlo per eliminar
                    if (Entitat.Op_componentes_lotes[i].ChangeTracker.State != ObjectState.Added)
                    {
                        // Lines the change tracker already knows are flagged deleted instead of
                        // removed, because nothing here writes to the database. The article
                        // reference is cleared on the line before it is flagged.
                        Entitat.Op_componentes_lotes[i].Articulo = null;
                        Entitat.Op_componentes_lotes[i].MarkAsDeleted();
                    }
                    else
                    {
                        // A line added in this session has no stored row, so dropping it from the
                        // collection is enough. This removal shifts the later indices, which is
                        // why the loop walks from the end.
                        Entitat.Op_componentes_lotes.Remove(Entitat.Op_componentes_lotes[i]);
                    }
                }

                //Creem la llista de lots
                if ((Entitat.Cantidad != 0) && Entitat.Op_Componentes.Any())
                {
                    foreach (var comp in Entitat.Op_Componentes)
                    {
                        // Components with zero or negative quantity get no lot line at all.
                        if (comp.Cantidad > 0)
                        {
                            var lote = new LineaLoteGenerica
                            {
                                Almacen = null,
                                Articulo = comp.Fk_articulo_componente,
                                Cantidad = comp.Cantidad.ToDecimal(),
                                Lote = null,
                                Lote_etiqueta = null,
                                Centro = Entitat.Fk_centro
                            };

                            //Buscamos que articulo, cantidad y almacén tenemos en el centro que le toca, teniendo en cuenta la Politica de consumo
                            var resul = dataManager.BuscaLotes(TipoSerie.OP, variablesConexion.UsuarioApp, BuscarLotesEnum.LoteMayorCantidad, lote);

                            // Each lot returned becomes its own line with that lot's quantity,
                            // label, warehouse and date. When none are returned, the else branch
                            // adds a single line for the whole component quantity with no lot or
                            // warehouse.
                            if (resul.Tag.Count > 0)
                            {
                                foreach (var i in resul.Tag)
                                {
                                    var compLot = new Op_componentes_lotes
                                    {
                                        Id = Guid.NewGuid(),
                                        Fk_op_componentes = comp.Id,
                                        Fk_op = Entitat.Id,
                                        Fk_articulo_componente = comp.Fk_articulo_componente,
                                        Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == comp.Fk_articulo_componente),
                                        Cantidad = i.Cantidad,
                                        Lote = i.Lote,
                                        Lote_etiqueta = i.Lote_etiqueta,
                                        Fk_almacen = i.Almacen,
                                        Fecha = i.FechaLote,
                                        Precio = null,
                                    };

                                    compLot.Orden = comp.Orden;

                                    Entitat.Op_componentes_lotes.Add(compLot);
                                }
                            }
                            else //Si no hi ha lots per fer la propo propose crear el lot buit per a que s'assigni a sobre un lot creat lluny del planificador
                            {
                                var compLot = new Op_componentes_lotes
                                {
                                    Id = Guid.NewGuid(),
                                    Fk_op_componentes = comp.Id,
                                    Fk_op = Entitat.Id,
                                    Fk_articulo_componente = comp.Fk_articulo_componente,
                                    Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == comp.Fk_articulo_componente),
                                    Cantidad = comp.Cantidad.ToDecimal(),
                                    Lote = null,
                                    Lote_etiqueta = null,
                                    Fk_almacen = null,
                                    Fecha = null,
                                    Precio = null
                                };

                                compLot.Orden = comp.Orden;

                                Entitat.Op_componentes_lotes.Add(compLot);
                            }
                        }
                    }
                }
            }

            // Estado is true on every path, including when the status guard skipped all work.
            var objGl = new ObjGlobal
            {
                Estado = true
            };

            objGl.Serializa(Entitat);

            return objGl;
        }

        /// <summary>
        /// Rebuilds proposed lot lines for an open order, as the method above does. When
        /// No_mat_prima_ni_eno is true, lines for the article types listed below are kept and count
        /// toward each component's need, so only the uncovered remainder is searched. Stock data is
        /// fetched once for all components and shared by the per-component searches.
        /// </summary>
        public ObjGlobal CrearPreseleccionLotes(Op Entitat, bool No_mat_prima_ni_eno=false)
        {
            //Eliminem la llista de lots per canvis de quantitats
            if ((Entitat.Estado != (int)StatusOp.OpenedAndClosedParcial) && (Entitat.Estado != (int)StatusOp.Closed))
            {
                // The loop runs backwards because the Remove call below shifts later indices.
                for (int i = Entitat.Op_componentes_lotes.Count - 1; i >= 0; i--)
                {
                    
                    //De vegades cal consumir matèries primes i en altres casos no
                    string fk_articulo_comp = Entitat.Op_componentes_lotes[i].Fk_articulo_componente;
                    var art = db.Articulos.FirstOrDefault(x => x.Codigo == fk_articulo_comp);

                    // A line is kept only when the flag is set and its article is found with one
                    // of the four types below. A line whose article code is not found is always
                    // dropped.
                    if (No_mat_prima_ni_eno && art != null)
                    {
                        if (art.Fk_articulo_tipo == 11)//11	Materia
                            continue;

                        if (art.Fk_articulo_tipo == 12)//12	Envase i embalatge
                            continue;

                        if (art.Fk_articulo_tipo == 17)//17	Enològic
                            continue;

                        if (art.Fk_articulo_tipo == 4)//4	Producte intermedi
                            continue;
                    }
                    
                    // Tracked lines are flagged deleted; lines added in this session have no
                    // stored row and are simply removed.
                    if (Entitat.Op_componentes_lotes[i].ChangeTracker.State != ObjectState.Added)
                    {
                        Entitat.Op_componentes_lotes[i].Articulo = null;
                        Entitat.Op_componentes_lotes[i].MarkAsDeleted();
                    }
                    else
                    {
                        Entitat.Op_componentes_lotes.Remove(Entitat.Op_componentes_lotes[i]);
                    }
                }

                //Creem la llista de lots
                if ((Entitat.Cantidad != 0) && Entitat.Op_Componentes.Any())
                {
                    //2023-11-21 cambios de velocidad
                    List<string> ListaArticulos = Entitat.Op_Componentes.Select(x => x.Fk_articulo_componente).ToList();
                    // The stock summary is loaded in one call for all component articles in the
                    // order's centre, then passed into every BuscaLotes call below.
                    List<LineaConsultaLote> ListaResumenArtLot = dataManager.GetLineaConsultaLoteConsultaValidaEstoc(variablesConexion.UsuarioApp, ListaArticulos, Entitat.Fk_centro);


                    foreach (var comp in Entitat.Op_Componentes)
                    {
                        var lote = new LineaLoteGenerica();

                        // ll holds how much of the component's quantity is still uncovered. It
                        // starts at the full quantity and is reduced by lines already present.
                        var ll = comp.Cantidad.ToDecimal();

                        //Miramos si ya hemos propuesto lotes antes, en caso afirmativo eliminamos los propuestos para cubrir las necesidades requeridas con lo que se propuso
                        if (Entitat.Op_componentes_lotes.Any(x => x.Fk_articulo_componente == comp.Fk_articulo_componente))
                        {

                            // Existing lines for the article are consumed largest first. For
                            // example, with a need of 100 and lines of 60 and 50, the 60 leaves ll
                            // at 40, the 50 is trimmed to 40, and any further line is deleted.
                            // ToList takes a snapshot, so the Remove call inside the loop does not
                            // break the enumeration.
                            foreach (var item in Entitat.Op_componentes_lotes.Where(x => x.Fk_articulo_componente == comp.Fk_articulo_componente).OrderByDescending(x => x.Cantidad).ToList())
                            {                                                             
                                if (ll == 0)//Si ya no queda resto
                                {
                                    if (item.ChangeTracker.State != ObjectState.Added)
                                    {
                                        item.Articulo = null;
                                        item.MarkAsDeleted();
                                    }
                                    else
                                    {
                                        Entitat.Op_componentes_lotes.Remove(item);
                                    }
                                }
                                else if (item.Cantidad >= ll)
                                {
                                    item.Cantidad = ll;
                                    ll = 0;
                                }
                                else
                                {
                                    ll -= item.Cantidad;
                                }
                            }
                        }            

                        lote.Almacen = null;
                        lote.Articulo = comp.Fk_articulo_componente;
                        // The search asks only for the uncovered remainder, not the full component
                        // quantity.
                        lote.Cantidad = ll;
                        lote.Lote = null;
                        lote.Lote_etiqueta = null;
                        lote.Centro = Entitat.Fk_centro;

                        // When the component quantity is not positive, resul stays as this fresh
                        // container and no search is made. In that case ll starts non-positive and
                        // only falls, so ll > 0 is false and the Tag check after && is never
                        // evaluated.
                        ClsEstado<List<LineaLoteGenerica>> resul = new ClsEstado<List<LineaLoteGenerica>>();
                        if (comp.Cantidad > 0)
                        {
                            //Buscamos que articulo, cantidad y almacén tenemos en el centro que le toca, teniendo en cuenta la Politica de consumo

                            //2023-11-21 cambios de velocidad
                            resul = dataManager.BuscaLotes(ListaResumenArtLot, TipoSerie.OP, variablesConexion.UsuarioApp, BuscarLotesEnum.LoteMayorCantidad, lote);
                        }

                        if ((ll>0) &&  (resul.Tag.Count > 0))
                        {
                            foreach (var i in resul.Tag)
                            {
                                var compLot = new Op_componentes_lotes
                                {
                                    Id = Guid.NewGuid(),
                                    Fk_op_componentes = comp.Id,
                                    Fk_op = Entitat.Id,
                                    Fk_articulo_componente = comp.Fk_articulo_componente,
                                    Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == comp.Fk_articulo_componente),
                                    Cantidad = i.Cantidad,
                                    Lote = i.Lote,
                                    Lote_etiqueta = i.Lote_etiqueta,
                                    Fk_almacen = i.Almacen,
                                    Fecha = i.FechaLote,
                                    Precio = null
                                };


                                ll -= i.Cantidad;

                                compLot.Orden = comp.Orden;

                                Entitat.Op_componentes_lotes.Add(compLot);
                            }
                        }
                        else //Si no hi ha lots per fer la propo propose crear el lot buit per a que s'assigni a sobre un lot creat lluny del planificador
                        {
                            // The placeholder line carries whatever remains in ll. That includes 0
                            // when kept lines already covered the need, since this branch also
                            // runs whenever ll is not positive.
                            var compLot = new Op_componentes_lotes
                            {
                                Id = Guid.NewGuid(),
                                Fk_op_componentes = comp.Id,
                                Fk_op = Entitat.Id,
                                Fk_articulo_componente = comp.Fk_articulo_componente,
                                Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == comp.Fk_articulo_componente),
                                Cantidad = ll,
                                Lote = null,
                                Lote_etiqueta = null,
                                Fk_almacen = null,
                                Fecha = null,
                                Precio = null
                            };

                            compLot.Orden = comp.Orden;

                            Entitat.Op_componentes_lotes.Add(compLot);
                        }
                    }
                }
            }

            // Estado is always true; failures inside the lookups propagate as exceptions.
            var objGl = new ObjGlobal {
                Estado = true
            };

            objGl.Serializa(Entitat);

            return objGl;
        }
        /// <summary>
        /// Moves a stored order, matched by series and number, to a new priority and dates. Planned
        /// orders in the same centre at or after that priority are shifted and rescheduled behind
        /// it, and everything is saved in one SaveChanges call.
        /// </summary>
        public ObjGlobal ActualizarPrioridades(Op op)
        {
            var retorno = new ObjGlobal();
            try
            {
                var Ops = db.Ops;
                //Busco les ops a modificar la prioritat
                var opOriginal = Ops.FirstOrDefault(x => x.Fk_serie == op.Fk_serie && x.Numero == op.Numero);
                if (opOriginal != null)
                {
                    // Only Planned orders in the moved order's centre with priority at or above
                    // the requested one are affected. The moved order itself is excluded.
                    var listOps = Ops.Where(x => x.Estado == (int)StatusOp.Planned && x.Fk_centro == opOriginal.Fk_centro && x.Prioridad >= op.Prioridad && x.Id != opOriginal.Id).OrderBy(x => x.Prioridad).ToList();
                    int numeroDiasLaborables = 0;
                    byte var = 0; // La primera prioridad puede cambiar por lo que esta variable se encarga de guardar si la primera prioridad es reemplazada o no
                    // The shift is all or nothing. With a requested priority of 3 and others at 3,
                    // 4 and 6, they become 4, 5 and 7. With others at 4 and 6, nothing changes
                    // because 3 is free.
                    if (listOps.Any(x => x.Prioridad == op.Prioridad)) var = 1;
                    //Actualizo prioridades                    
                    for (int i = 0; i < listOps.Count(); i++)
                    {
                        var item = listOps[i];
                        item.Prioridad = item.Prioridad + var;
                    }
                    // The moved order takes the requested priority and dates exactly as given.
                    opOriginal.Prioridad = op.Prioridad;
                    opOriginal.Fecha_inicio = op.Fecha_inicio;
                    opOriginal.Fecha_fin = op.Fecha_fin;
                    numeroDiasLaborables = 0;
                    // The chain of new dates starts at the end of the order being moved.
                    System.DateTime? fecha_inicio_real = op.Fecha_fin;
                    //Actualizo fechas
                    for (int i = 0; i < listOps.Count(); i++)
                    {
                        int diasEntreOps = 0;
                        Op opPosterior = new Op();
                        var item = listOps[i];

                        if (listOps.Count() > (i + 1))
                        {
                            // The next order is read before its own dates are rewritten in the
                            // following pass. The uniform shift keeps this sorted order the same
                            // as listOps.
                            opPosterior = listOps.OrderBy(x => x.Prioridad).ToList()[i + 1];
                        }
                        else
                        {
                            opPosterior = null;
                        }

                        // Each order keeps its length in working days, measured between the
                        // day-start times of its old start and end.
                        numeroDiasLaborables = Funciones.GetWorkingDays(Funciones.FechaConHoraMinima(item.Fecha_inicio.ToDateTime()), Funciones.FechaConHoraMinima(item.Fecha_fin.ToDateTime()));
                        item.Fecha_inicio = fecha_inicio_real;
                        if (opPosterior != null)
                        {
                            // The gap is measured from this order's old end to the next order's
                            // old start, because both are reassigned only later.
                            diasEntreOps = Funciones.GetWorkingDays(Funciones.FechaConHoraMinima(item.Fecha_fin.ToDateTime()), Funciones.FechaConHoraMinima(opPosterior.Fecha_inicio.ToDateTime()));
                        }
                        // An order spanning N working days with a gap of G starts where the chain
                        // currently is and ends N business days later. The next order's start is
                        // pushed G business days past that end. The first order in the list starts
                        // exactly at the moved order's end.
                        item.Fecha_fin = Funciones.AddBusinessDays((item.Fecha_inicio.ToDateTime()), numeroDiasLaborables);
                        fecha_inicio_real = Funciones.AddBusinessDays((item.Fecha_fin.ToDateTime()), diasEntreOps);
                        db.Ops.ApplyChanges(item);
                    }

                    db.Ops.ApplyChanges(opOriginal);
                    // Everything is applied to the context first, then written in a single save,
                    // so an exception before this line leaves the stored rows unchanged.
                    db.SaveChanges();
                    retorno.Estado = true;
                    retorno.Mensaje = "Las prioridades se han recalculado correctamente";
                }
                else
                {
                    retorno.Estado = false;
                    retorno.Mensaje = "La op a la que se le quiere cambiar la prioridad no existe";
                }
            }
            catch (Exception e)
            {
                retorno.Estado = false;
                retorno.Mensaje = e.Message;
                retorno.Mensaje += (e.InnerException == null || e.InnerException.Message == null) ? string.Empty : "\r" + e.InnerException.Message;
                retorno.AddException(e);
                return retorno;
            }
            return retorno;
        }
        /// <summary>
        /// Sums the quantities of all closures recorded for the order. Any exception, including one
        /// the provider may raise for an order with no closures, yields 0, so 0 does not
        /// distinguish those cases from a real total.
        /// </summary>
        public decimal CantidadCerradaSumaCierres(Guid Id)
        {
            try
            {
                var cantidad = db.Op_cierres.Where(x => x.Fk_op == Id).Sum(y => y.Cantidad);
                return cantidad;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes every order with the given series and number, saving after each one inside one
        /// transaction scope. Any failure leaves the scope uncompleted, so the saves roll back and
        /// the method returns false.
        /// </summary>
        public bool BorraOp(string Serie, long Numero)
        {
            try
            {
                //Modificado para casos inesperados en los que exista más de un OP
                using (TransactionScope transaction = new TransactionScope())
                {
                    foreach (var item in db.Ops.Where(x => x.Fk_serie == Serie && x.Numero == Numero))
                    {
                        item.MarkAsDeleted();
                        db.Ops.ApplyChanges(item);
                        db.SaveChanges();
                    }
                    transaction.Complete();
                    // True is also returned when no order matched.
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Removes one closure of an order: its movements, real lot lines, the closure row and
        /// possibly its lot. It then restores the order's status and real quantity, audits the
        /// change, and returns the reloaded order plus its view row. An unknown id leaves cierre
        /// null, and the exception raised while loading the order ends in the catch.
        /// </summary>
        public ObjGlobal BorrarCierre(Guid idCierre)
        {
            var retorno = new ObjGlobal();
            using (TransactionScope transaction = new TransactionScope())
            {
                try
                {
                    var cierre = db.Op_cierres.Include("Op_componentes_lotes_real").FirstOrDefault(x => x.Id == idCierre);
                    // The closure is serialized before deletion for the audit record. Reference
                    // preservation writes object ids instead of failing on cycles between the
                    // closure and its lot lines.
                    string oldCierre = System.Text.Json.JsonSerializer.Serialize(cierre, new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });

                    var op = db.Ops.Include("Op_cierres").FirstOrDefault(x => x.Id == cierre.Fk_op);
                    // The real quantity is reduced by the closure quantity and floored at zero. A
                    // real 150 with a closure of 100 gives 50; a real 80 with the same closure
                    // gives 0.
                    decimal cantReal = (op.Cantidad_real.ToDecimal() - cierre.Cantidad.ToDecimal()) < 0 ? 0 : op.Cantidad_real.ToDecimal() - cierre.Cantidad.ToDecimal();
                    
                    // Rows that point to the closure are deleted before the closure row itself.
                    db.ExecuteStoreCommand($"DELETE FROM Movimientos WHERE Fk_op_cierre='{idCierre}'");
                    db.ExecuteStoreCommand($"DELETE FROM Op_componentes_lotes_real WHERE Fk_cierre='{idCierre}'");
                    db.ExecuteStoreCommand($"DELETE FROM Op_cierres WHERE Id='{idCierre}'");
                    // The lot row for the closure's lot and the order's article is deleted only
                    // when no movement still uses it. A null label in the table is compared as an
                    // empty string.
                    if (!db.V_Movimientos.Any(x => x.Lote == cierre.Lote && x.Articulo == op.Fk_articulo))
                        db.ExecuteStoreCommand("DELETE FROM Lotes WHERE Fk_articulo={0} AND Lote={1} AND ISNULL(Lote_etiqueta,'')={2}", op.Fk_articulo ?? string.Empty, cierre.Lote ?? string.Empty, cierre.Lote_etiqueta.ToString());
                    db.SaveChanges();
                    // Op_cierres was loaded before the deletion, so it still counts the removed
                    // closure. More than one means another closure remains and the order stays
                    // partially closed; otherwise it goes back to Opened.
                    if (op.Op_cierres.Count() > 1)
                    {
                        db.ExecuteStoreCommand($"UPDATE Op SET Estado={((int)StatusOp.OpenedAndClosedParcial)} WHERE Id='{(op.Id)}'");
                    }
                    else
                    {
                        db.ExecuteStoreCommand($"UPDATE Op SET Estado={((int)StatusOp.Opened)} WHERE Id='{(op.Id)}'");
                    }


                    db.ExecuteStoreCommand($"UPDATE Op SET Cantidad_real={Funciones.DecimalSqlServer(cantReal)} WHERE Id='{(op.Id)}'");
                    // The lot is checked again through the context, and a tracked lot that still
                    // matches is flagged deleted. The save below removes it.
                    if(!db.V_Movimientos.Any(x=>x.Lote == cierre.Lote && x.Articulo == op.Fk_articulo))
                    {
                        Lote lote = db.Lotes.FirstOrDefault(x => x.Lote1 == cierre.Lote && x.Fk_articulo ==op.Fk_articulo);
                        if (lote != null)
                        {
                            lote.MarkAsDeleted();
                            db.Lotes.ApplyChanges(lote);
                        }       
                    }
                    db.SaveChanges();

                    // The audit entry stores the closure's JSON taken before deletion as the old
                    // value.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Sistema, TipoObjeto.Op_cierres.ToString(), AuditoriaTipoAccion.Delete, $"Eliminar cierre id:{cierre.Id} de OP {op.Fk_serie}-{op.Numero}", "", oldCierre);

                    // The order is reloaded after the direct SQL updates so the serialized result
                    // reflects the stored status and quantity.
                    op = OP_GetBySerieNumero(op.Fk_serie, op.Numero);
                    var opV = new V_OpRepository(db, variablesConexion).GetById(op.Id);
                    retorno.Serializa(op);
                    retorno.SerializaAux(opV);
                    transaction.Complete();
                    retorno.Estado = true;
                    retorno.Mensaje = "Cierre eliminado correctamente";
                    return retorno;
                }
                catch (Exception ex)
                {
                    string mensaje = ex.Message + ((ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : "\r" + ex.InnerException.Message);
                    // A failure that mentions this constraint name is replaced with a message
                    // saying markings exist on the order.
                    if (mensaje.Contains("FK_Marcajes_Op_operaciones_registro"))
                    {
                        mensaje = "Hay marcajes realizados sobre la OP. No se puede eliminar.";
                    }
                    retorno.Estado = false;
                    retorno.Mensaje = mensaje;
                    retorno.AddException(ex);

                    return retorno;
                }
            }
        }

        /// <summary>
        /// Unpacks the order from the envelope and hands it to DeleteObjeto.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Op op = obj.DeSerializa<Op>();

            return DeleteObjeto(op);
        }
    }

}
