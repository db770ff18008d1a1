/*
 * Holds a movement group keyed by the long Movimiento, with a date, notes and foreign-key values,
 * plus a Centro navigation property. Key setters run CheckKeyChange, and the Fk_ setters pass the
 * old value to ChangeTracker.RecordOriginalValue before overwriting it. The other setters only
 * store and notify, and every setter acts only when the value differs. Assigning Centro triggers
 * FixupCentro, which keeps the Centro's Libros_grupo_mov collection and Fk_centro in step with the
 * reference, except during deserialization.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Libros_grupo_mov : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Movimiento { get { return _movimiento; } set { if (_movimiento != value) { CheckKeyChange("Movimiento"); _movimiento = value; OnPropertyChanged("Movimiento"); } } }
        private long _movimiento;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// The old value goes to RecordOriginalValue before the field is overwritten. For example,
        /// changing "A" to "B" records "A", stores "B" and then notifies.
        /// </summary>
        [DataMember]
        public string Fk_tipo_movimiento { get { return _fk_tipo_movimiento; } set { if (_fk_tipo_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_movimiento", _fk_tipo_movimiento); _fk_tipo_movimiento = value; OnPropertyChanged("Fk_tipo_movimiento"); } } }
        private string _fk_tipo_movimiento;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// This is a non-nullable int that stays 0 until set. FixupCentro writes Centro.Codigo here
        /// through this setter, so that sync is also recorded as an original value.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The comparison is by reference, so a different Centro object with the same
                // Codigo still counts as a change.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// This routes through the setter, so the fixup also detaches this object from its Centro's
        /// collection.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // For example, moving from a Centro that holds this object to one with Codigo 5
            // removes the object from the first collection, adds it to the second and sets
            // Fk_centro to 5. Setting null only removes it and leaves Fk_centro as it was.
            if (previousValue != null && previousValue.Libros_grupo_mov.Contains(this))
            {
                previousValue.Libros_grupo_mov.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Libros_grupo_mov.Add(this);
                Fk_centro = Centro.Codigo;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
