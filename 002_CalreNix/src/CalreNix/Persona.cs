/*
 * Keeps both ends of Persona's relationships consistent whenever one of them changes, and feeds
 * each change to the change tracker. Each reference fixup takes the value the navigation held
 * before. It detaches this Persona from that old entity's inverse collection, attaches it to the
 * new one, copies the new entity's key into the matching Fk_ property, and then records or cancels
 * an original value. Each collection handler reacts to a collection-changed notification: it
 * points added items back at this Persona, unhooks removed ones, and logs the addition or removal.
 * All of them return at once while IsDeserializing is set, and do tracking work only while
 * ChangeTracker.ChangeTrackingEnabled is true.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CalreNix
{
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Reconciles the Series_facturas_venta reference with the series' Personas collection and
        /// with Fk_serie_fac_venta. The property already holds the new value when this runs, so
        /// previousValue is the only link to the old one. skipKeys matters only when the new
        /// reference is null: true leaves the foreign key as it was, and false clears it.
        /// </summary>
        private void FixupSeries_facturas_venta(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is set, relationships and keys are left exactly as they
            // arrive, and nothing is recorded in the change tracker.
            if (IsDeserializing)
            {
                return;
            }

            // A null previousValue, as on a first assignment, skips this step, and the Contains
            // test leaves untouched an old series that no longer lists this Persona.
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            // Joining the new series' Personas collection and copying its Serie into the key keeps
            // the object reference and the scalar key in agreement.
            if (Series_facturas_venta != null)
            {
                Series_facturas_venta.Personas.Add(this);
                Fk_serie_fac_venta = Series_facturas_venta.Serie;
            }
            else if (!skipKeys)
            {
                // Reached only when the reference is null and skipKeys is false. Clearing the
                // reference with skipKeys true keeps the old Fk_serie_fac_venta, while the default
                // false sets it to null.
                Fk_serie_fac_venta = null;
            }

            // With tracking off, the relationship is still repaired above, but no original value
            // is kept and the related series is not asked to start tracking.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the very object now assigned, the property is back at
                // its starting value, so the entry is dropped. For example, going A, then B, then
                // back to A records A on the first change and removes that entry on the second,
                // leaving no pending change.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_facturas_venta"], Series_facturas_venta)))
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta");
                }
                else
                {
                    // Otherwise the reference being replaced is passed to RecordOriginalValue
                    // under the same string key; a null previousValue is passed as is.
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta", previousValue);
                }
                // A newly linked series that is not yet tracking is started here, so it records
                // its own later changes as well.
                if (Series_facturas_venta != null && !Series_facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupSeries_facturas_venta, applied to Series_hojas_carga, its Personas
        /// collection and Fk_serie_hoja_carga.
        /// </summary>
        private void FixupSeries_hojas_carga(Series_hojas_carga previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Series_hojas_carga != null)
            {
                Series_hojas_carga.Personas.Add(this);
                // The key comes from the Serie property of the newly assigned series.
                Fk_serie_hoja_carga = Series_hojas_carga.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_hoja_carga = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The string "Series_hojas_carga" must be identical in the lookup, the removal and
                // RecordOriginalValue. If they differed, a reverted change would stay recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_hojas_carga")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_hojas_carga"], Series_hojas_carga)))
                {
                    ChangeTracker.OriginalValues.Remove("Series_hojas_carga");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_hojas_carga", previousValue);
                }
                if (Series_hojas_carga != null && !Series_hojas_carga.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_hojas_carga.StartTracking();
                }
            }
        }

        /// <summary>
        /// Links Series_liquidaciones through its Personas collection and Fk_serie_liquidacion, in
        /// the same order: remove from old, add to new, set key, then track.
        /// </summary>
        private void FixupSeries_liquidaciones(Series_liquidaciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            // When the new value is the same object as previousValue, this Persona is first
            // removed from Personas and then added back, so the collection still ends up holding
            // it.
            if (Series_liquidaciones != null)
            {
                Series_liquidaciones.Personas.Add(this);
                Fk_serie_liquidacion = Series_liquidaciones.Serie;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, a null reference also sets Fk_serie_liquidacion to null, so
                // the key and the missing series agree.
                Fk_serie_liquidacion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_liquidaciones")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_liquidaciones"], Series_liquidaciones)))
                {
                    ChangeTracker.OriginalValues.Remove("Series_liquidaciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_liquidaciones", previousValue);
                }
                if (Series_liquidaciones != null && !Series_liquidaciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_liquidaciones.StartTracking();
                }
            }
        }

        /// <summary>
        /// Repairs the Series_pedidos_compra link: the series' Personas collection and
        /// Fk_serie_ped_compra follow the reference that was just assigned.
        /// </summary>
        private void FixupSeries_pedidos_compra(Series_pedidos_compra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Series_pedidos_compra != null)
            {
                Series_pedidos_compra.Personas.Add(this);
                // Set after the Add so that the key always reflects the series that now lists this
                // Persona.
                Fk_serie_ped_compra = Series_pedidos_compra.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_ped_compra = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Cancels the recorded original when the reference has been set back to it;
                // otherwise the next branch records the replaced value.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_compra")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_pedidos_compra"], Series_pedidos_compra)))
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_compra", previousValue);
                }
                if (Series_pedidos_compra != null && !Series_pedidos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Only reached while this Persona is tracking, so an untracked Persona never
                    // switches tracking on for its series.
                    Series_pedidos_compra.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fixup for Series_pedidos_venta, its Personas collection and Fk_serie_ped_venta.
        /// </summary>
        private void FixupSeries_pedidos_venta(Series_pedidos_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Series_pedidos_venta != null)
            {
                Series_pedidos_venta.Personas.Add(this);
                // Copies the Serie of the new series into Fk_serie_ped_venta.
                Fk_serie_ped_venta = Series_pedidos_venta.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_ped_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_pedidos_venta"], Series_pedidos_venta)))
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_venta", previousValue);
                }
                if (Series_pedidos_venta != null && !Series_pedidos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_venta.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fixup for Series_presupuestos_venta, its Personas collection and
        /// Fk_serie_pres_venta.
        /// </summary>
        private void FixupSeries_presupuestos_venta(Series_presupuestos_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Series_presupuestos_venta != null)
            {
                Series_presupuestos_venta.Personas.Add(this);
                Fk_serie_pres_venta = Series_presupuestos_venta.Serie;
            }
            else if (!skipKeys)
            {
                // Leaves Fk_serie_pres_venta unchanged when skipKeys is true and no series is
                // assigned.
                Fk_serie_pres_venta = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_presupuestos_venta")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_presupuestos_venta"], Series_presupuestos_venta)))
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
        /// Keeps Tipos_cyc, its Personas collection and Fk_tipo_cyc in step. Unlike the series
        /// fixups, the key copied across is the Codigo property instead of Serie.
        /// </summary>
        private void FixupTipos_cyc(Tipos_cyc previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Tipos_cyc != null)
            {
                Tipos_cyc.Personas.Add(this);
                // Fk_tipo_cyc takes Tipos_cyc.Codigo, so changing the referenced object changes
                // the key with it.
                Fk_tipo_cyc = Tipos_cyc.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_cyc = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_cyc")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Tipos_cyc"], Tipos_cyc)))
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_cyc");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_cyc", previousValue);
                }
                if (Tipos_cyc != null && !Tipos_cyc.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_cyc.StartTracking();
                }
            }
        }

        /// <summary>
        /// The related entity here is another Persona. Its Personas13 collection is the inverse
        /// side, and its Codigo goes into Fk_transportista_habitual. If a Persona is assigned to
        /// itself, it is added to its own Personas13.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The inverse collection is Personas13, not Personas, so the right previous owner's
            // list is cleaned up.
            if (previousValue != null && previousValue.Personas13.Contains(this))
            {
                previousValue.Personas13.Remove(this);
            }

            if (Persona4 != null)
            {
                Persona4.Personas13.Add(this);
                // The key is taken from the referenced Persona's Codigo.
                Fk_transportista_habitual = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_transportista_habitual = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona4"], Persona4)))
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
                if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona4.StartTracking();
                }
            }
        }

        /// <summary>
        /// Self-referencing fixup for Persona5: the inverse side is Personas14, and the key is
        /// Fk_codigo_transportista_agrupado.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas14.Contains(this))
            {
                previousValue.Personas14.Remove(this);
            }

            if (Persona5 != null)
            {
                Persona5.Personas14.Add(this);
                // Fk_codigo_transportista_agrupado mirrors Persona5.Codigo whenever Persona5 is
                // non-null.
                Fk_codigo_transportista_agrupado = Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_codigo_transportista_agrupado = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona5")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona5"], Persona5)))
                {
                    ChangeTracker.OriginalValues.Remove("Persona5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona5", previousValue);
                }
                if (Persona5 != null && !Persona5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona5.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for Asientos_cuentas_contables2. The inverse collection on that entity is
        /// Personas6, and its Codigo feeds Fk_cc_intereses.
        /// </summary>
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old entry is removed from Personas6 so the previous entity no longer lists this
            // Persona there.
            if (previousValue != null && previousValue.Personas6.Contains(this))
            {
                previousValue.Personas6.Remove(this);
            }

            if (Asientos_cuentas_contables2 != null)
            {
                Asientos_cuentas_contables2.Personas6.Add(this);
                Fk_cc_intereses = Asientos_cuentas_contables2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_intereses = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables2")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cuentas_contables2"], Asientos_cuentas_contables2)))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables2", previousValue);
                }
                if (Asientos_cuentas_contables2 != null && !Asientos_cuentas_contables2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for Series_facturas_venta_simpl through its Personas collection, with Serie copied
        /// into Fk_serie_fs.
        /// </summary>
        private void FixupSeries_facturas_venta_simpl(Series_facturas_venta_simpl previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Series_facturas_venta_simpl != null)
            {
                Series_facturas_venta_simpl.Personas.Add(this);
                Fk_serie_fs = Series_facturas_venta_simpl.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_fs = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta_simpl")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_facturas_venta_simpl"], Series_facturas_venta_simpl)))
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta_simpl");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta_simpl", previousValue);
                }
                if (Series_facturas_venta_simpl != null && !Series_facturas_venta_simpl.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta_simpl.StartTracking();
                }
            }
        }

        /// <summary>
        /// A second reference of the same type as FixupSeries_facturas_venta_simpl, with its own
        /// inverse collection Personas1 and key Fk_serie_rec_fs. Because the two links use separate
        /// collections and keys, a Persona can point at two different series, or at the same series
        /// through both, and each link is tracked on its own.
        /// </summary>
        private void FixupSeries_facturas_venta_simpl1(Series_facturas_venta_simpl previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }

            if (Series_facturas_venta_simpl1 != null)
            {
                Series_facturas_venta_simpl1.Personas1.Add(this);
                // Fk_serie_rec_fs is set here and does not affect Fk_serie_fs.
                Fk_serie_rec_fs = Series_facturas_venta_simpl1.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_rec_fs = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Tracked under "Series_facturas_venta_simpl1", separately from the entry used by
                // the other reference of this type.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta_simpl1")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Series_facturas_venta_simpl1"], Series_facturas_venta_simpl1)))
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta_simpl1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta_simpl1", previousValue);
                }
                if (Series_facturas_venta_simpl1 != null && !Series_facturas_venta_simpl1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta_simpl1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Self-referencing fixup for Persona41: Personas131 is the inverse side, and Codigo goes
        /// into Fk_representante3.
        /// </summary>
        private void FixupPersona41(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas131.Contains(this))
            {
                previousValue.Personas131.Remove(this);
            }

            if (Persona41 != null)
            {
                Persona41.Personas131.Add(this);
                // Fk_representante3 follows the Codigo of the Persona now referenced.
                Fk_representante3 = Persona41.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante3 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona41")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona41"], Persona41)))
                {
                    ChangeTracker.OriginalValues.Remove("Persona41");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona41", previousValue);
                }
                if (Persona41 != null && !Persona41.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona41.StartTracking();
                }
            }
        }

        /// <summary>
        /// Self-referencing fixup for Persona51: Personas141 is the inverse side, and Codigo goes
        /// into Fk_representante4.
        /// </summary>
        private void FixupPersona51(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas141.Contains(this))
            {
                previousValue.Personas141.Remove(this);
            }

            if (Persona51 != null)
            {
                Persona51.Personas141.Add(this);
                // Fk_representante4 follows the Codigo of the Persona now referenced.
                Fk_representante4 = Persona51.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante4 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona51")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona51"], Persona51)))
                {
                    ChangeTracker.OriginalValues.Remove("Persona51");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona51", previousValue);
                }
                if (Persona51 != null && !Persona51.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona51.StartTracking();
                }
            }
        }

        /// <summary>
        /// Self-referencing fixup for Persona6: Personas15 is the inverse side, and Codigo goes
        /// into Fk_representante5.
        /// </summary>
        private void FixupPersona6(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas15.Contains(this))
            {
                previousValue.Personas15.Remove(this);
            }

            if (Persona6 != null)
            {
                Persona6.Personas15.Add(this);
                // Fk_representante5 follows the Codigo of the Persona now referenced.
                Fk_representante5 = Persona6.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante5 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona6")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona6"], Persona6)))
                {
                    ChangeTracker.OriginalValues.Remove("Persona6");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona6", previousValue);
                }
                if (Persona6 != null && !Persona6.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona6.StartTracking();
                }
            }
        }

        /// <summary>
        /// Collection-changed handler for Activos: it keeps each Activo's Persona reference
        /// consistent with membership in this collection. NewItems is non-null for additions and
        /// replacements, and OldItems for removals and replacements. A Reset notification carries
        /// neither, so this handler does nothing for it.
        /// </summary>
        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Added items are handled before removed ones.
            if (e.NewItems != null)
            {
                // foreach casts each element to Activo, so a non-Activo entry in the notification
                // throws InvalidCastException.
                foreach (Activo item in e.NewItems)
                {
                    // Points the added item's Persona back at this owner, so the single reference
                    // matches the collection.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added item that is not yet tracking is started before the addition is
                        // recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logged under the property name "Activos".
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points at this Persona. An
                    // item that was already assigned to another Persona keeps its new owner.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whether or not the item's reference was cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handler for Activos1, working through each item's Persona1 reference instead of
        /// Persona.
        /// </summary>
        private void FixupActivos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    // An Activo can appear in Activos, Activos1 and Activos2 through three
                    // different references; this one sets only Persona1.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // Clears Persona1 only when this Persona is still the one referenced there.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under "Activos1", separately from the other two Activo
                        // collections.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handler for Activos2, working through each item's Persona2 reference.
        /// </summary>
        private void FixupActivos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    // Sets only Persona2 on the added item; its Persona and Persona1 references
                    // are left as they were.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // Clears Persona2 only if it still refers to this Persona.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection-changed handler for Alb_compra. It follows the Activos pattern: set each
        /// added item's Persona, start its tracking, and clear Persona on removed items that still
        /// point here.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Each added Alb_compra is attached by setting its Persona to this owner.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Alb_compra", the same name as the collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Clears Persona only on items whose Persona is still this Persona, so one
                    // reassigned elsewhere keeps its new owner.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logs the removal only while this Persona is tracking.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    }
}
