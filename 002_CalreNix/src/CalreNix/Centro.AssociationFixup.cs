/*
 * Keeps both sides of each one-to-many link from a Centro to its child entities in step, and
 * records link changes for change tracking. Each private handler receives the event arguments from
 * one child collection changing. Added items get their back-reference pointed at this Centro; when
 * this Centro is tracking, they are also put into tracking and logged as additions under the
 * collection's name. Removed items lose the back-reference only if it still points here, and are
 * logged as removals. All handlers read the shared IsDeserializing flag and this Centro's
 * ChangeTracker, and do nothing while deserializing.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
namespace CalreNix
{
    public partial class Centro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Association Fixup
    
        /// <summary>
        /// Handles a change to the Pres_venta collection. New items are processed before old ones,
        /// so in a Replace event, where both lists are filled, the incoming item is linked first
        /// and the outgoing item is unlinked and logged afterwards.
        /// </summary>
        private void FixupPres_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the Centro is being deserialized, returning here leaves every restored
            // back-reference and tracking record exactly as it arrived; nothing is set or logged.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for actions that add nothing, such as Remove or Reset, so a Reset
            // raised by clearing the collection passes both null checks in this handler without
            // touching any item.
            if (e.NewItems != null)
            {
                // The typed foreach casts each element. An element that is not a Pres_venta throws
                // InvalidCastException, and items earlier in the same batch stay linked.
                foreach (CalreNix.Pres_venta item in e.NewItems)
                {
                    // Pointing the child back at this Centro makes its reference agree with the
                    // collection it was just added to.
                    item.Centro = this;
                    // With tracking off, the link above is still set, but no addition is recorded
                    // and the child's tracking state is left unchanged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child joining a tracked Centro starts tracking too, so its own later
                        // edits are also recorded. A child that is already tracking is left alone.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string is the name under which the addition is stored, and it
                        // matches the collection this handler serves.
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }
    
            // Removal work runs only for items actually taken out of the collection; OldItems is
            // null for a pure Add.
            if (e.OldItems != null)
            {
                foreach (CalreNix.Pres_venta item in e.OldItems)
                {
                    // The child may already point at another Centro, for example after being added
                    // there first. Clearing the reference only when it still points here keeps
                    // that newer link intact.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is logged even when the back-reference was not cleared
                        // above, because the item did leave this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow as FixupPres_venta, for Previsione children logged under "Previsiones".
        /// </summary>
        private void FixupPrevisiones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Previsione item in e.NewItems)
                {
                    // Adding a Previsione whose Centro is another instance moves its reference to
                    // this one. This handler does not touch the other Centro's collection.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The child starts tracking before the addition is recorded, so both
                            // the child and this Centro are tracking from this point on.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Previsione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupPres_venta, for the Safatas collection and Solsavik.Centro.
        /// </summary>
        private void FixupSafatas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The collection named Safatas holds Solsavik items. The cast uses the element
                // type, while the logged string uses the collection name.
                foreach (CalreNix.Solsavik item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Safatas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Solsavik item in e.OldItems)
                {
                    // The same reference check as in the other handlers, so a Solsavik already
                    // claimed by a different Centro keeps that link.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Safatas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Links Traspaso children through their Centro reference. FixupTraspasos1 handles the
        /// second Traspaso collection through Centro1, so one Traspaso can sit in both collections,
        /// and each link is kept separately.
        /// </summary>
        private void FixupTraspasos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Traspaso item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Traspaso item in e.OldItems)
                {
                    // Only Centro is compared here. Removing a Traspaso from this collection
                    // leaves its Centro1 untouched, even when Centro1 also points at this Centro.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the second collection of Traspaso items, logged as "Traspasos1" and linked
        /// through the Traspaso's Centro1 reference.
        /// </summary>
        private void FixupTraspasos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Traspaso item in e.NewItems)
                {
                    // Centro1, not Centro, is set, which keeps membership in the two Traspaso
                    // collections independent.
                    item.Centro1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Traspaso item in e.OldItems)
                {
                    // Removal is checked against Centro1 only. A Traspaso whose Centro1 now points
                    // at a different Centro keeps that link when it leaves this collection.
                    if (ReferenceEquals(item.Centro1, this))
                    {
                        item.Centro1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Visita children, logged under "Visitas".
        /// </summary>
        private void FixupVisitas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Visita item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Visitas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Visita item in e.OldItems)
                {
                    // ReferenceEquals compares identity, not entity keys, so a different object
                    // instance standing for the same Centro is not cleared.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Visitas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Emcs children; the type name and the logged collection name are both
        /// "Emcs".
        /// </summary>
        private void FixupEmcs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Emcs item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Emcs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Emcs item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Emcs", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// The collection name carries the suffix 1, but the back-reference set on each
        /// Series_albaranes_liq is Centro, unlike Traspasos1, which uses Centro1.
        /// </summary>
        private void FixupSeries_albaranes_liq1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Series_albaranes_liq item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The logged name keeps the suffix, so it names this collection rather
                        // than the element type.
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_albaranes_liq1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Series_albaranes_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_albaranes_liq1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Documentacion children, logged under "Documentacions".
        /// </summary>
        private void FixupDocumentacions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Documentacion item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking runs only when this Centro is tracking. A
                            // Documentacion added to an untracked Centro stays in whatever
                            // tracking state it already had.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacions", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Documentacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacions", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Dav children, logged under "Davs".
        /// </summary>
        private void FixupDavs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Dav item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Davs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Dav item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    // With tracking off, a removed Dav still loses its back-reference, but no
                    // removal is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Davs", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Persona children, logged under "Personas".
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Persona item in e.NewItems)
                {
                    // Re-adding a Persona that is already linked to this Centro sets the same
                    // reference again, and when tracking is on, it records another addition.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Series_albaranes_compra children, logged under "Series_albaranes_compra1"
        /// and linked through Centro.
        /// </summary>
        private void FixupSeries_albaranes_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Series_albaranes_compra item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_albaranes_compra1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Series_albaranes_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_albaranes_compra1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Series_albaranes_venta children, logged under "Series_albaranes_venta1"
        /// and linked through Centro.
        /// </summary>
        private void FixupSeries_albaranes_venta1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Series_albaranes_venta item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_albaranes_venta1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Series_albaranes_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_albaranes_venta1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Calidad children, logged under "Calidads". Replacing Calidad A with
        /// Calidad B in a tracked Centro proceeds in this order: B.Centro is set to this Centro, B
        /// starts tracking if needed, and B's addition is logged; then A.Centro is cleared if it
        /// was this Centro, and A's removal is logged, giving two records for one event.
        /// </summary>
        private void FixupCalidads(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CalreNix.Calidad item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CalreNix.Calidad item in e.OldItems)
                {
                    // The removal branch mirrors the other handlers: the reference check comes
                    // first, and the logging follows independently of its outcome.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }

        #endregion

        #region DEVTOOLS Colecciones - Empresa, Comarca
        /// <summary>
        /// Valor para propiedad que indica si el centro puede cerrarse.
        /// </summary>
        private bool _PuedeCerrar = true;

        #endregion

    }
}
