/*
 * Keeps a Centro consistent with the child entities in its many collections. Each handler has the
 * signature of a collection-changed handler. It points added children at this Centro and detaches
 * removed children that still point here. When change tracking is on, it also records each
 * addition or removal in this Centro's ChangeTracker under the collection's name. Every handler
 * reads the same shared state, the IsDeserializing flag and the ChangeTracker, and returns at once
 * while deserialization is under way. Within a handler, added items are always processed before
 * removed items.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    // The KnownType list names the related entity types that the data-contract serializer should
    // accept in a Centro's object graph. This covers places where such a type appears without
    // being the member's declared type.
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Almacenes_graficos))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Comarca))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Plantilla_repartos))]
    [KnownType(typeof(Provincia))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Series_albaranes_compra))]
    [KnownType(typeof(Series_albaranes_liq))]
    [KnownType(typeof(Series_albaranes_venta))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_hojas_carga))]
    [KnownType(typeof(Series_op))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Series_presupuestos_venta))]
    [KnownType(typeof(vias_publicas))]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Etiquetas_palets))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_cabecera))]
    [KnownType(typeof(Libros_grupo_mov))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Liquidaciones_terceros_lineas))]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Previsione))]
    [KnownType(typeof(Solsavik))]
    [KnownType(typeof(Traspaso))]
    [KnownType(typeof(Visita))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dav))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    public partial class Centro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        // Handles a change to the Copages collection. The sender argument is ignored, and
        // everything comes from e.NewItems and e.OldItems. Example: adding one Copage while
        // tracking is on sets its Centro to this Centro, turns on its tracker if it was off, and
        // records one addition under "Copages".
        private void FixupCopages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While the graph is still being deserialized, no back-references or tracking records
            // are touched, so collections filled this way are not logged as additions.
            if (IsDeserializing)
            {
                return;
            }
        
            // NewItems is null for notifications that add nothing, such as a pure Remove, so this
            // branch is skipped for them.
            if (e.NewItems != null)
            {
                // The typed foreach casts each element. An element that is not a Copage throws
                // InvalidCastException, and a null element fails at the property assignment below.
                foreach (Copage item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    // Only a child that still points at this Centro is detached, so a Copage that
                    // has already been reassigned elsewhere keeps its new owner.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }
    
        // Same pattern for Escandallo_cabecera items, recorded under "Escandallo_cabecera". A
        // Reset notification normally carries neither NewItems nor OldItems, so both branches are
        // skipped and no child is detached or recorded for it.
        private void FixupEscandallo_cabecera(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Escandallo_cabecera item in e.NewItems)
                {
                    item.Centro = this;
                    // Tracking is checked on this Centro, not on the child. With it off, the
                    // back-reference is still set, but nothing is recorded and the child's own
                    // tracking is left as it was.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Escandallo_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
        }
    
        // Attaches and detaches Etiquetas_palets items. In a Replace notification both lists are
        // filled. The incoming label is attached and its addition recorded first; then the
        // outgoing one is detached and its removal recorded, all under "Etiquetas_palets".
        private void FixupEtiquetas_palets(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Etiquetas_palets item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child added while its own tracker is off has StartTracking called
                        // before the addition is recorded, so it joins the tracked graph with
                        // tracking on.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Etiquetas_palets item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    // The removal is recorded even when the back-reference was left alone because
                    // the item already pointed at another Centro.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
        }
    
        // Handles changes to the Fac_compra collection. Worked case: two invoices added in one
        // notification with tracking off each get item.Centro = this, with no StartTracking call
        // and no record. With tracking on, two additions are recorded under "Fac_compra".
        private void FixupFac_compra(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    // Example: an invoice moved from Centro A to Centro B ends up pointing at B in
                    // either order. If A's removal runs first, it clears the reference and B's
                    // addition then sets it. If B's addition runs first, A's removal finds B here
                    // and skips the clear.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        // Keeps Facturas_simpl_cabecera children in step with this Centro. The handler never adds
        // to or removes from any collection itself; it only adjusts each item's Centro reference
        // and the tracker records.
        private void FixupFacturas_simpl_cabecera(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                // Removed items are not told to stop tracking; only their back-reference and the
                // removal record change.
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }
    
        // Handler for the Facturas_venta collection. Both the addition and the removal records use
        // the same key, "Facturas_venta", which is the only link between those records and this
        // collection.
        private void FixupFacturas_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
            
            // OldItems is null when the notification removes nothing, such as a plain Add, so this
            // branch runs only for removals and replacements.
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        // Handles changes to Fichajes, whose elements are Fichaje items. The key recorded is the
        // collection name "Fichajes", not the element type name.
        private void FixupFichajes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Fichaje item in e.NewItems)
                {
                    // The back-reference is set before any tracking work, so it is assigned even
                    // when tracking is off.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fichajes", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Fichaje item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fichajes", item);
                    }
                }
            }
        }
    
        // Maintains FT_articulos children. Example with tracking on: removing an item that still
        // points here sets its Centro to null and records one removal under "FT_articulos". If the
        // item pointed at another Centro, only the removal is recorded.
        private void FixupFT_articulos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child that is already tracked is not restarted; StartTracking runs
                        // only when the child's flag is false.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos", item);
                    }
                }
            }
        }
    
        // Same bookkeeping for Hoja_carga_cabecera items. Because the early return covers both
        // branches, a notification that arrives while IsDeserializing is true leaves added and
        // removed items exactly as they are.
        private void FixupHoja_carga_cabecera(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }
    
        // Handles the Incidencias collection of Incidencia items. Adding the same incident twice
        // in one notification runs the loop twice: the back-reference is set twice and, with
        // tracking on, two additions are recorded.
        private void FixupIncidencias(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
    
        // Attaches and detaches Inventario_cabecera children. With tracking on, an Add of three
        // headers records three additions, one per loop pass, in the order they appear in
        // NewItems.
        private void FixupInventario_cabecera(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Inventario_cabecera item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_cabecera", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                // Each removed header is processed on its own. If an element throws, the elements
                // before it have already been detached and recorded.
                foreach (Inventario_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_cabecera", item);
                    }
                }
            }
        }
    
        // Handles Libros_grupo_mov changes. The handler does not check whether an added item
        // belonged to another Centro; it simply overwrites item.Centro with this one.
        private void FixupLibros_grupo_mov(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Libros_grupo_mov item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Libros_grupo_mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }
        }
    
        // Keeps Libros_movimientos items pointing at this Centro. Trace for a Replace of X by Y
        // with tracking on: Y.Centro becomes this, Y's tracking starts if needed and Y's addition
        // is recorded. Then X is detached if it still points here, and X's removal is recorded.
        private void FixupLibros_movimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }
    
        // Handles the Liquidaciones collection, whose elements are Liquidacione items, recorded
        // under "Liquidaciones". The handler returns nothing; its effects are the changed
        // back-references and the tracker records.
        private void FixupLiquidaciones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // The comparison is by reference, so an equal but distinct Centro instance
                    // does not count as this one, and the item stays attached to it.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        // Same bookkeeping for Liquidaciones_lineas items. An empty NewItems list, unlike a null
        // one, passes the check and runs the loop zero times.
        private void FixupLiquidaciones_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Child and parent tracking can differ. A child added to a tracked Centro
                        // is brought into tracking, but a child added to an untracked Centro keeps
                        // whatever tracking state it had.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
        }
    
        // Handles Liquidaciones_terceros_lineas children under the key of the same name. The
        // sender parameter is unused, so the handler relies only on e and on this Centro's own
        // state.
        private void FixupLiquidaciones_terceros_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }
                }
            }
        }
    
        // Keeps Maquina items in the Maquinas collection linked to this Centro, recording changes
        // under "Maquinas". Example: removing a machine while IsDeserializing is true returns
        // before the loop, so the machine keeps its Centro reference and no removal is logged.
        private void FixupMaquinas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Maquina item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Maquinas", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Maquina item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Maquinas", item);
                    }
                }
            }
        }
    
        // Handles Marcajes, whose elements are Marcaje items. With tracking off, removing a
        // marcaje still clears its Centro when it points here; only the removal record is skipped.
        private void FixupMarcajes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Marcaje item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcajes", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Marcaje item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcajes", item);
                    }
                }
            }
        }
    
        // Attaches and detaches Movimiento items of the Movimientos collection. Each added item's
        // Centro is overwritten unconditionally, so after the loop completes, every item in
        // NewItems points at this Centro.
        private void FixupMovimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Movimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                }
            }
        }
    
        // Same bookkeeping for Movimientos_temporales items. The tracker records go to this
        // Centro's ChangeTracker. The child's own ChangeTracker is only read, to decide whether to
        // call StartTracking.
        private void FixupMovimientos_temporales(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Movimientos_temporales item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Movimientos_temporales item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
        }
    
        // Handles changes to Movs_inmovilizado. Example with tracking on and a child whose tracker
        // is already on: the child is attached and one addition is recorded, with no StartTracking
        // call.
        private void FixupMovs_inmovilizado(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        }
    
        // Handles the Ops collection of Op items, recording under "Ops". The typed foreach fixes
        // the element type, so the notification lists must hold only Op instances or nulls.
        private void FixupOps(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        // Keeps Operario items in Operarios linked to this Centro. ChangeTracker is dereferenced
        // on this Centro for every item, and on each added child when this Centro tracks changes,
        // so a null tracker in either place throws NullReferenceException.
        private void FixupOperarios(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
    
        // Same pattern for Palet items. Trace for an Add of palet P with this Centro's tracking on
        // and P's off: P.Centro becomes this, P.StartTracking() runs, and then an addition of P is
        // recorded under "Palets".
        private void FixupPalets(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Palet item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Palet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets", item);
                    }
                }
            }
        }
    
        // Handles the Parametros collection. Like the other handlers, it does not branch on the
        // notification's action; it looks only at which of NewItems and OldItems are non-null.
        private void FixupParametros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        // Attaches and detaches Ped_compra items, recorded under "Ped_compra". A removed order
        // that another Centro has already claimed keeps that owner, but its removal from this
        // collection is still recorded when tracking is on.
        private void FixupPed_compra(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        // Follows the same three steps as the handlers above: return early during deserialization,
        // attach and record additions, then detach and record removals, here under "Ped_venta".
        private void FixupPed_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    // The null assignment runs only after the reference check passes, so this
                    // handler never clears a back-reference that belongs to another Centro.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    }
}
