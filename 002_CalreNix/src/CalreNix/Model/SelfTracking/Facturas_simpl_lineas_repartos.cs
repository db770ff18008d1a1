/*
 * Defines a serializable self-tracking entity for one reparto row attached to a
 * Facturas_simpl_lineas parent. Each scalar setter returns early when the value is unchanged and
 * otherwise raises OnPropertyChanged. The id setter first calls CheckKeyChange, and the fk_
 * setters first pass the old value to the change tracker. Assigning the navigation property runs a
 * fixup that moves this row between the parents' Facturas_simpl_lineas_repartos collections,
 * copies the parent's Id into fk_linea and records the reference change. The fixup is skipped
 * entirely while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Facturas_simpl_lineas))]
    public partial class Facturas_simpl_lineas_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        [DataMember]
        public Guid fk_linea { get { return _fk_linea; } set { if (_fk_linea != value) { ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea); _fk_linea = value; OnPropertyChanged("fk_linea"); } } }
        private Guid _fk_linea;
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Facturas_simpl_lineas Facturas_simpl_lineas
        {
            get { return _facturas_simpl_lineas; }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas, value))
                {
                    var previousValue = _facturas_simpl_lineas;
                    _facturas_simpl_lineas = value;
                    // The fixup runs after the field is set, so it reads the new parent through
                    // the property. It runs before the notification, so listeners already see
                    // fk_linea in step with the new parent.
                    FixupFacturas_simpl_lineas(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_lineas");
                }
            }
        }
        private Facturas_simpl_lineas _facturas_simpl_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Facturas_simpl_lineas = null;
        }

        private void FixupFacturas_simpl_lineas(Facturas_simpl_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas_simpl_lineas_repartos.Contains(this))
            {
                previousValue.Facturas_simpl_lineas_repartos.Remove(this);
            }
            if (Facturas_simpl_lineas != null)
            {
                Facturas_simpl_lineas.Facturas_simpl_lineas_repartos.Add(this);
                // Example: attaching to a line whose Id is G sets fk_linea to G. Setting the
                // parent to null skips this block, so fk_linea keeps its last value.
                fk_linea = Facturas_simpl_lineas.Id;
            }
            RecordReferenceChange("Facturas_simpl_lineas", previousValue, Facturas_simpl_lineas);
        }

        #endregion
    }
}
