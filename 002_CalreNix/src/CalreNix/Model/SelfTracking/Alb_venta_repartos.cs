/*
 * A split row of a sales delivery line as a self-tracking entity, holding an amount and an
 * optional percentage per fk_codigo_reparto. Setting Alb_venta_lineas moves the row between the
 * parents' Alb_venta_repartos collections and copies the parent's Id into fk_linea, except during
 * deserialization.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_venta_lineas))]
    public partial class Alb_venta_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The lower-case name is also the serialized member name and the string passed to
        /// CheckKeyChange and OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// Records its original value, but no navigation property in this class ever writes it.
        /// </summary>
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
        /// <summary>
        /// Non-nullable with a default of 0; nothing in this class checks it against Porcentaje.
        /// </summary>
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        /// <summary>
        /// Set by the fixup to the parent's Id on attach and left unchanged on detach.
        /// </summary>
        [DataMember]
        public Guid fk_linea { get { return _fk_linea; } set { if (_fk_linea != value) { ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea); _fk_linea = value; OnPropertyChanged("fk_linea"); } } }
        private Guid _fk_linea;
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Alb_venta_lineas Alb_venta_lineas
        {
            get { return _alb_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    var previousValue = _alb_venta_lineas;
                    _alb_venta_lineas = value;
                    FixupAlb_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }
        private Alb_venta_lineas _alb_venta_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Alb_venta_lineas = null;
        }

        private void FixupAlb_venta_lineas(Alb_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The guarded removal runs before the add, so the row is not left in the old parent's
            // collection after a move.
            if (previousValue != null && previousValue.Alb_venta_repartos.Contains(this))
            {
                previousValue.Alb_venta_repartos.Remove(this);
            }
            if (Alb_venta_lineas != null)
            {
                Alb_venta_lineas.Alb_venta_repartos.Add(this);
                fk_linea = Alb_venta_lineas.Id;
            }
            // Recorded after the key copy, with null on one side for a first attach or a detach.
            RecordReferenceChange("Alb_venta_lineas", previousValue, Alb_venta_lineas);
        }

        #endregion
    }
}
