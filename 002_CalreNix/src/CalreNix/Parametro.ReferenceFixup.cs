/*
 * Keeps a Parametro consistent with the entities it refers to through many single-valued
 * references, each handled by a private fixup method that runs the same sequence of steps. A fixup
 * receives the reference's previous value as an argument but reads the new value from the property
 * itself, so the property must already hold the new value when the fixup runs. It detaches this
 * object from the previous entity's back collection, attaches it to the new entity's collection,
 * and copies that entity's key (Codigo or Serie) into the matching foreign-key property, or clears
 * that key when the reference is null. When change tracking is on, it then updates the
 * original-value entry for the reference and starts tracking on the newly referenced entity. Every
 * fixup returns at once while IsDeserializing is true.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class Parametro : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Re-links this object after Plantillas_calidad changes. It moves this object from
        /// previousValue.Parametros to the new entity's Parametros and copies the new entity's
        /// Codigo into Fk_plantilla_almacenes_vacios. The skipKeys flag only matters when the new
        /// reference is null: if it is true, the foreign key keeps whatever value it already had;
        /// if it is false, the key is set to null.
        /// </summary>
        private void FixupPlantillas_calidad(Plantillas_calidad previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is true, no collection, foreign key or tracker entry is
            // changed, so relations and keys set during that phase are left exactly as they are.
            if (IsDeserializing)
            {
                // This early return also skips StartTracking on the referenced entity, so tracking
                // does not spread through references while this flag is set.
                return;
            }
            // The Contains check leaves alone a previous entity that no longer lists this object.
            // A null previousValue, as on a first assignment, skips this step entirely.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            // The new value is read from the property rather than passed in. This is why the
            // property must be assigned before the fixup is called.
            if (Plantillas_calidad != null)
            {
                // Removing from the old collection before adding to the new one means that, after
                // the swap, this object is listed only by the entity the property now holds.
                Plantillas_calidad.Parametros.Add(this);
                // Keeps the scalar key in step with the reference. After this line,
                // Fk_plantilla_almacenes_vacios holds the same value as the new entity's Codigo.
                Fk_plantilla_almacenes_vacios = Plantillas_calidad.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached only when the reference is null and skipKeys is false. With skipKeys
                // true, the key keeps its earlier value, so a null reference can coexist with a
                // non-null key.
                Fk_plantilla_almacenes_vacios = null;
            }

            // The original-value bookkeeping and the StartTracking cascade both run only when this
            // object's own tracker is enabled; otherwise the fixup ends after updating the
            // collections and key.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Worked case: the reference starts as A and is set to B. No entry exists yet, so
                // A is passed to RecordOriginalValue. If the reference is later set back to A, the
                // stored entry equals the current value and is removed, so the reference no longer
                // counts as changed. If it is instead set on to C, the entry does not match, so
                // RecordOriginalValue is called again with B, and what is kept is decided inside
                // that call.
                if (ChangeTracker.OriginalValues.ContainsKey("Plantillas_calidad")
                    && ChangeTracker.OriginalValues["Plantillas_calidad"] == Plantillas_calidad)
                {
                    // Dropping the entry, rather than recording the value again, is what lets a
                    // round trip back to the original value leave no change behind.
                    ChangeTracker.OriginalValues.Remove("Plantillas_calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantillas_calidad", previousValue);
                }
                // A newly referenced entity whose tracker is off is switched on here, so tracking
                // spreads from this object to the entities it links to. A null reference, or one
                // that is already tracking, is skipped.
                if (Plantillas_calidad != null && !Plantillas_calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantillas_calidad.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs the same sequence for the Proyecto reference: membership lives in
        /// Proyecto.Parametros, and Codigo is copied into Fk_proyecto_general. Proyecto1 points at
        /// the same entity type through a separate collection, so the two references are fixed up
        /// independently of each other.
        /// </summary>
        private void FixupProyecto(Proyecto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                // Only Parametros is touched here. If the old Proyecto is also held in Proyecto1,
                // its Parametros1 membership for this object stays in place.
                previousValue.Parametros.Remove(this);
            }
    
            if (Proyecto != null)
            {
                Proyecto.Parametros.Add(this);
                // Fk_proyecto_general follows Proyecto only; changes to Proyecto1 never write it.
                Fk_proyecto_general = Proyecto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_proyecto_general = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The string key must match between the lookup, the removal and the
                // RecordOriginalValue call below, since all three address the same entry by name.
                if (ChangeTracker.OriginalValues.ContainsKey("Proyecto")
                    && ChangeTracker.OriginalValues["Proyecto"] == Proyecto)
                {
                    ChangeTracker.OriginalValues.Remove("Proyecto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proyecto", previousValue);
                }
                if (Proyecto != null && !Proyecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starting tracking on the referenced Proyecto happens after the key and
                    // collections are updated, so the entity already lists this object when its
                    // tracker is switched on.
                    Proyecto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Proyecto1, which uses the Parametros1 collection and the Fk_proyecto_mailing
        /// key. Because Parametros1 is kept apart from Parametros, one Proyecto can fill both
        /// references of this object without one fixup removing the membership the other created.
        /// </summary>
        private void FixupProyecto1(Proyecto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                // Removing from Parametros1 of the previous value leaves its Parametros untouched,
                // so the Proyecto reference is not disturbed even when both referred to the same
                // entity.
                previousValue.Parametros1.Remove(this);
            }
    
            if (Proyecto1 != null)
            {
                Proyecto1.Parametros1.Add(this);
                Fk_proyecto_mailing = Proyecto1.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing Fk_proyecto_mailing here leaves Fk_proyecto_general as it is, even if
                // both keys held the same Codigo.
                Fk_proyecto_mailing = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proyecto1")
                    && ChangeTracker.OriginalValues["Proyecto1"] == Proyecto1)
                {
                    ChangeTracker.OriginalValues.Remove("Proyecto1");
                }
                else
                {
                    // The previous value is recorded under "Proyecto1", separately from
                    // "Proyecto", so the two references have independent original values.
                    ChangeTracker.RecordOriginalValue("Proyecto1", previousValue);
                }
                if (Proyecto1 != null && !Proyecto1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proyecto1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Series_albaranes_venta. Here the key comes from the series' Serie rather than
        /// from a Codigo, and it is stored in Serie_alb_venta_hoja_carga. Three references in this
        /// file target Series_albaranes_venta, each through its own collection (Parametros,
        /// Parametros1, Parametros2); this one uses Parametros.
        /// </summary>
        private void FixupSeries_albaranes_venta(Series_albaranes_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_albaranes_venta != null)
            {
                Series_albaranes_venta.Parametros.Add(this);
                // Serie is copied only at the time of the fixup. This method does not push a later
                // change to the series' own Serie into this key.
                Serie_alb_venta_hoja_carga = Series_albaranes_venta.Serie;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, Serie_alb_venta_hoja_carga keeps its old series code while
                // the reference is null.
                Serie_alb_venta_hoja_carga = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta")
                    && ChangeTracker.OriginalValues["Series_albaranes_venta"] == Series_albaranes_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta", previousValue);
                }
                if (Series_albaranes_venta != null && !Series_albaranes_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second reference to Series_albaranes_venta. It goes through Parametros1 and writes the
        /// series' Serie into Serie_alb_venta_tpv.
        /// </summary>
        private void FixupSeries_albaranes_venta1(Series_albaranes_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                // Only Parametros1 is edited, so membership held through Parametros or Parametros2
                // of the same series object is kept.
                previousValue.Parametros1.Remove(this);
            }
    
            if (Series_albaranes_venta1 != null)
            {
                Series_albaranes_venta1.Parametros1.Add(this);
                Serie_alb_venta_tpv = Series_albaranes_venta1.Serie;
            }
            else if (!skipKeys)
            {
                Serie_alb_venta_tpv = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta1")
                    && ChangeTracker.OriginalValues["Series_albaranes_venta1"] == Series_albaranes_venta1)
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta1");
                }
                else
                {
                    // Recorded under "Series_albaranes_venta1", separate from the other two
                    // references to this entity type, so each can be reverted on its own.
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta1", previousValue);
                }
                if (Series_albaranes_venta1 != null && !Series_albaranes_venta1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Series_albaranes_compra through its Parametros collection and mirrors its Serie
        /// into Serie_alb_compra, clearing that key on a null reference unless skipKeys is set.
        /// </summary>
        private void FixupSeries_albaranes_compra(Series_albaranes_compra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_albaranes_compra != null)
            {
                Series_albaranes_compra.Parametros.Add(this);
                // Serie_alb_compra is written from the same Serie property used by the other
                // series references in this file.
                Serie_alb_compra = Series_albaranes_compra.Serie;
            }
            else if (!skipKeys)
            {
                Serie_alb_compra = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_compra")
                    && ChangeTracker.OriginalValues["Series_albaranes_compra"] == Series_albaranes_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_compra", previousValue);
                }
                if (Series_albaranes_compra != null && !Series_albaranes_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Enables tracking on the newly set purchase series only when it is not
                    // already tracking, so repeated fixups do not restart it.
                    Series_albaranes_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Third reference to Series_albaranes_venta. It goes through Parametros2 and writes
        /// Serie_alb_venta. The unsuffixed key Serie_alb_venta belongs to Series_albaranes_venta2,
        /// not to Series_albaranes_venta, so pair keys with references by reading the code rather
        /// than the names.
        /// </summary>
        private void FixupSeries_albaranes_venta2(Series_albaranes_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (Series_albaranes_venta2 != null)
            {
                Series_albaranes_venta2.Parametros2.Add(this);
                // Serie_alb_venta is assigned only from Series_albaranes_venta2, never from the
                // unsuffixed reference.
                Serie_alb_venta = Series_albaranes_venta2.Serie;
            }
            else if (!skipKeys)
            {
                Serie_alb_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta2")
                    && ChangeTracker.OriginalValues["Series_albaranes_venta2"] == Series_albaranes_venta2)
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta2", previousValue);
                }
                if (Series_albaranes_venta2 != null && !Series_albaranes_venta2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Series_contratos_venta through its Parametros collection. The series' Serie is
        /// copied into Serie_contratos_venta, and the tracker entry is kept under
        /// "Series_contratos_venta".
        /// </summary>
        private void FixupSeries_contratos_venta(Series_contratos_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_contratos_venta != null)
            {
                Series_contratos_venta.Parametros.Add(this);
                Serie_contratos_venta = Series_contratos_venta.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing here happens only for a null reference with skipKeys false. A non-null
                // reference always overwrites the key at the line above.
                Serie_contratos_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_contratos_venta")
                    && ChangeTracker.OriginalValues["Series_contratos_venta"] == Series_contratos_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_contratos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_contratos_venta", previousValue);
                }
                if (Series_contratos_venta != null && !Series_contratos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_contratos_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Series_copages through its Parametros collection, copying Serie into
        /// Fk_serie_copage_picos.
        /// </summary>
        private void FixupSeries_copages(Series_copages previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_copages != null)
            {
                Series_copages.Parametros.Add(this);
                // The foreign key takes the series' Serie, not a Codigo, like the other series
                // references in this file.
                Fk_serie_copage_picos = Series_copages.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_copage_picos = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_copages")
                    && ChangeTracker.OriginalValues["Series_copages"] == Series_copages)
                {
                    ChangeTracker.OriginalValues.Remove("Series_copages");
                }
                else
                {
                    // Reached for a first change, or for a change to a value other than the stored
                    // original; the previous Series_copages is handed to RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Series_copages", previousValue);
                }
                if (Series_copages != null && !Series_copages.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_copages.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// First of two references to Series_facturas_venta handled here. It uses Parametros and
        /// writes Serie into Fk_serie_rec_fac_venta.
        /// </summary>
        private void FixupSeries_facturas_venta(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_facturas_venta != null)
            {
                Series_facturas_venta.Parametros.Add(this);
                // Fk_serie_rec_fac_venta is driven by this reference alone; Series_facturas_venta1
                // and Series_facturas_venta2 write other keys.
                Fk_serie_rec_fac_venta = Series_facturas_venta.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_rec_fac_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta")
                    && ChangeTracker.OriginalValues["Series_facturas_venta"] == Series_facturas_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta", previousValue);
                }
                if (Series_facturas_venta != null && !Series_facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Series_facturas_compra through its Parametros collection and mirrors its Serie
        /// into Serie_fac_compra.
        /// </summary>
        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_facturas_compra != null)
            {
                Series_facturas_compra.Parametros.Add(this);
                Serie_fac_compra = Series_facturas_compra.Serie;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, a null reference leaves Serie_fac_compra holding its earlier
                // series.
                Serie_fac_compra = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_compra")
                    && ChangeTracker.OriginalValues["Series_facturas_compra"] == Series_facturas_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_compra", previousValue);
                }
                if (Series_facturas_compra != null && !Series_facturas_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A purchase-invoice series reached through this object gets its own tracker
                    // started, so its later changes are recorded too.
                    Series_facturas_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second reference to Series_facturas_venta, through Parametros1. It writes Serie into
        /// Serie_facturas_venta, whose name matches this suffixed reference rather than the
        /// unsuffixed one.
        /// </summary>
        private void FixupSeries_facturas_venta1(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                // Only Parametros1 of the previous series is edited, leaving memberships through
                // Parametros and Parametros2 as they are.
                previousValue.Parametros1.Remove(this);
            }
    
            if (Series_facturas_venta1 != null)
            {
                Series_facturas_venta1.Parametros1.Add(this);
                // Serie_facturas_venta is set only here, from Series_facturas_venta1.
                Serie_facturas_venta = Series_facturas_venta1.Serie;
            }
            else if (!skipKeys)
            {
                Serie_facturas_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta1")
                    && ChangeTracker.OriginalValues["Series_facturas_venta1"] == Series_facturas_venta1)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta1", previousValue);
                }
                if (Series_facturas_venta1 != null && !Series_facturas_venta1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Third reference to Series_facturas_venta, through Parametros2. It copies Serie into
        /// Serie_facturas_cobros_anticipados.
        /// </summary>
        private void FixupSeries_facturas_venta2(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (Series_facturas_venta2 != null)
            {
                Series_facturas_venta2.Parametros2.Add(this);
                Serie_facturas_cobros_anticipados = Series_facturas_venta2.Serie;
            }
            else if (!skipKeys)
            {
                // Clears Serie_facturas_cobros_anticipados only when skipKeys is false; the other
                // two invoice-series keys are unaffected.
                Serie_facturas_cobros_anticipados = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta2")
                    && ChangeTracker.OriginalValues["Series_facturas_venta2"] == Series_facturas_venta2)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta2");
                }
                else
                {
                    // Tracked under "Series_facturas_venta2", so reverting this reference does not
                    // touch the original values of the other two.
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta2", previousValue);
                }
                if (Series_facturas_venta2 != null && !Series_facturas_venta2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Series_hojas_carga1, which goes through the Parametros1 collection of
        /// Series_hojas_carga and writes Serie into Fk_serie_hoja_carga. No unsuffixed
        /// Series_hojas_carga fixup appears in this file.
        /// </summary>
        private void FixupSeries_hojas_carga1(Series_hojas_carga previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Series_hojas_carga1 != null)
            {
                Series_hojas_carga1.Parametros1.Add(this);
                // Fk_serie_hoja_carga comes from Series_hojas_carga1, not from any albarán series,
                // even though Serie_alb_venta_hoja_carga has a similar name.
                Fk_serie_hoja_carga = Series_hojas_carga1.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_hoja_carga = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_hojas_carga1")
                    && ChangeTracker.OriginalValues["Series_hojas_carga1"] == Series_hojas_carga1)
                {
                    ChangeTracker.OriginalValues.Remove("Series_hojas_carga1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_hojas_carga1", previousValue);
                }
                if (Series_hojas_carga1 != null && !Series_hojas_carga1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_hojas_carga1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Series_otros_documentos through its Parametros collection, copying Serie into
        /// Serie_inventario_web.
        /// </summary>
        private void FixupSeries_otros_documentos(Series_otros_documentos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_otros_documentos != null)
            {
                Series_otros_documentos.Parametros.Add(this);
                Serie_inventario_web = Series_otros_documentos.Serie;
            }
            else if (!skipKeys)
            {
                // A null reference with skipKeys false leaves Serie_inventario_web null.
                Serie_inventario_web = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_otros_documentos")
                    && ChangeTracker.OriginalValues["Series_otros_documentos"] == Series_otros_documentos)
                {
                    ChangeTracker.OriginalValues.Remove("Series_otros_documentos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_otros_documentos", previousValue);
                }
                if (Series_otros_documentos != null && !Series_otros_documentos.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking on the referenced series only when change tracking is
                    // enabled on this object and is still off on the series.
                    Series_otros_documentos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Series_pedidos_compra through its Parametros collection and mirrors its Serie
        /// into Serie_ped_compra.
        /// </summary>
        private void FixupSeries_pedidos_compra(Series_pedidos_compra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_pedidos_compra != null)
            {
                Series_pedidos_compra.Parametros.Add(this);
                Serie_ped_compra = Series_pedidos_compra.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing the key keeps Serie_ped_compra consistent with a reference set to null,
                // unless the caller asked to keep keys via skipKeys.
                Serie_ped_compra = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_compra")
                    && ChangeTracker.OriginalValues["Series_pedidos_compra"] == Series_pedidos_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_compra", previousValue);
                }
                if (Series_pedidos_compra != null && !Series_pedidos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// First of two references to Series_pedidos_venta. It uses Parametros and writes
        /// Serie_ped_venta; the suffixed Series_pedidos_venta1 uses Parametros1 and writes
        /// Vd_serie_pedidos.
        /// </summary>
        private void FixupSeries_pedidos_venta(Series_pedidos_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                // Removal is limited to Parametros, so a series that is also this object's
                // Series_pedidos_venta1 keeps its Parametros1 entry.
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_pedidos_venta != null)
            {
                Series_pedidos_venta.Parametros.Add(this);
                Serie_ped_venta = Series_pedidos_venta.Serie;
            }
            else if (!skipKeys)
            {
                Serie_ped_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta")
                    && ChangeTracker.OriginalValues["Series_pedidos_venta"] == Series_pedidos_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_venta");
                }
                else
                {
                    // Recorded separately from "Series_pedidos_venta1", so the two order-series
                    // references keep independent original values.
                    ChangeTracker.RecordOriginalValue("Series_pedidos_venta", previousValue);
                }
                if (Series_pedidos_venta != null && !Series_pedidos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Series_presupuestos_venta through its Parametros collection, copying Serie into
        /// Serie_pres_venta.
        /// </summary>
        private void FixupSeries_presupuestos_venta(Series_presupuestos_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Series_presupuestos_venta != null)
            {
                Series_presupuestos_venta.Parametros.Add(this);
                Serie_pres_venta = Series_presupuestos_venta.Serie;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, Serie_pres_venta keeps its previous value even though the
                // reference is now null.
                Serie_pres_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_presupuestos_venta")
                    && ChangeTracker.OriginalValues["Series_presupuestos_venta"] == Series_presupuestos_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_presupuestos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_presupuestos_venta", previousValue);
                }
                if (Series_presupuestos_venta != null && !Series_presupuestos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_presupuestos_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Tipo_incidencia through its Parametros collection. Like the Proyecto
        /// references, it copies Codigo rather than Serie, here into Fk_tipo_incidencia_general.
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Tipo_incidencia != null)
            {
                Tipo_incidencia.Parametros.Add(this);
                // Fk_tipo_incidencia_general follows only this reference; Tipo_incidencia1 writes
                // the mailing key instead.
                Fk_tipo_incidencia_general = Tipo_incidencia.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_incidencia_general = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia")
                    && ChangeTracker.OriginalValues["Tipo_incidencia"] == Tipo_incidencia)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                if (Tipo_incidencia != null && !Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second reference to Tipo_incidencia, through Parametros1. It copies Codigo into
        /// Fk_tipo_incidencia_mailing.
        /// </summary>
        private void FixupTipo_incidencia1(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                // Leaves the previous value's Parametros list alone, so a type still held as
                // Tipo_incidencia keeps that membership.
                previousValue.Parametros1.Remove(this);
            }
    
            if (Tipo_incidencia1 != null)
            {
                Tipo_incidencia1.Parametros1.Add(this);
                Fk_tipo_incidencia_mailing = Tipo_incidencia1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_incidencia_mailing = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia1")
                    && ChangeTracker.OriginalValues["Tipo_incidencia1"] == Tipo_incidencia1)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia1");
                }
                else
                {
                    // Recorded under "Tipo_incidencia1", independent of the entry for
                    // "Tipo_incidencia".
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia1", previousValue);
                }
                if (Tipo_incidencia1 != null && !Tipo_incidencia1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up the User reference through User.Parametros, copying the user's Codigo into
        /// Fk_user_incidencia_mailing.
        /// </summary>
        private void FixupUser(User previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (User != null)
            {
                User.Parametros.Add(this);
                Fk_user_incidencia_mailing = User.Codigo;
            }
            else if (!skipKeys)
            {
                // A null User with skipKeys false clears Fk_user_incidencia_mailing; with skipKeys
                // true, the old code stays.
                Fk_user_incidencia_mailing = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User")
                    && ChangeTracker.OriginalValues["User"] == User)
                {
                    ChangeTracker.OriginalValues.Remove("User");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if (User != null && !User.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking on the newly assigned User only when this object is tracking
                    // and the user is not yet.
                    User.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Personas_grupos through its Parametros collection, copying Codigo into
        /// Vd_grupo_per_venta_domicilio.
        /// </summary>
        private void FixupPersonas_grupos(Personas_grupos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Personas_grupos != null)
            {
                Personas_grupos.Parametros.Add(this);
                // The key is taken from Codigo of the group now referenced, so it always matches
                // the entity that lists this object.
                Vd_grupo_per_venta_domicilio = Personas_grupos.Codigo;
            }
            else if (!skipKeys)
            {
                Vd_grupo_per_venta_domicilio = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos")
                    && ChangeTracker.OriginalValues["Personas_grupos"] == Personas_grupos)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos", previousValue);
                }
                if (Personas_grupos != null && !Personas_grupos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_grupos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second reference to Series_pedidos_venta, through Parametros1. It copies Serie into
        /// Vd_serie_pedidos, keeping it apart from Serie_ped_venta.
        /// </summary>
        private void FixupSeries_pedidos_venta1(Series_pedidos_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Series_pedidos_venta1 != null)
            {
                Series_pedidos_venta1.Parametros1.Add(this);
                Vd_serie_pedidos = Series_pedidos_venta1.Serie;
            }
            else if (!skipKeys)
            {
                // Only Vd_serie_pedidos is cleared; Serie_ped_venta, driven by the unsuffixed
                // reference, is left as is.
                Vd_serie_pedidos = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta1")
                    && ChangeTracker.OriginalValues["Series_pedidos_venta1"] == Series_pedidos_venta1)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_venta1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_venta1", previousValue);
                }
                if (Series_pedidos_venta1 != null && !Series_pedidos_venta1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_venta1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up Zonas_vinicolas through its Parametros collection, copying Codigo into
        /// Fk_zona_vinicola_habitual.
        /// </summary>
        private void FixupZonas_vinicolas(Zonas_vinicolas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Zonas_vinicolas != null)
            {
                Zonas_vinicolas.Parametros.Add(this);
                Fk_zona_vinicola_habitual = Zonas_vinicolas.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, a null zone also clears Fk_zona_vinicola_habitual, keeping
                // key and reference in agreement.
                Fk_zona_vinicola_habitual = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Zonas_vinicolas")
                    && ChangeTracker.OriginalValues["Zonas_vinicolas"] == Zonas_vinicolas)
                {
                    ChangeTracker.OriginalValues.Remove("Zonas_vinicolas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Zonas_vinicolas", previousValue);
                }
                if (Zonas_vinicolas != null && !Zonas_vinicolas.ChangeTracker.ChangeTrackingEnabled)
                {
                    // As in every fixup here, tracking is switched on for the referenced zone only
                    // if it was off and this object is tracking.
                    Zonas_vinicolas.StartTracking();
                }
            }
        }
    }
}
