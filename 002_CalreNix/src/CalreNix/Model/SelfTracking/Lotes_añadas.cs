/*
 * Holds one record tied to a Lote by a non-nullable Guid key, and keeps that key, the Lote
 * reference and the Lote's Lotes_añadas collection in step when the reference changes. Setters
 * skip equal values, route Id through CheckKeyChange, and pass the old Fk_id_lote to
 * ChangeTracker.RecordOriginalValue before overwriting it. Setting Lote stores the new reference
 * before FixupLote runs and raises the navigation change last.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lote))]
    public partial class Lotes_añadas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid Fk_id_lote { get { return _fk_id_lote; } set { if (_fk_id_lote != value) { ChangeTracker.RecordOriginalValue("Fk_id_lote", _fk_id_lote); _fk_id_lote = value; OnPropertyChanged("Fk_id_lote"); } } }
        private Guid _fk_id_lote;
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        /// <summary>
        /// Decimal equality ignores trailing zeros, so replacing 0.5 with 0.50 counts as no change
        /// and raises no notification.
        /// </summary>
        [DataMember]
        public decimal? Proporcion { get { return _proporcion; } set { if (_proporcion != value) { _proporcion = value; OnPropertyChanged("Proporcion"); } } }
        private decimal? _proporcion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Lote Lote
        {
            get { return _lote; }
            set
            {
                if (!ReferenceEquals(_lote, value))
                {
                    var previousValue = _lote;
                    _lote = value;
                    FixupLote(previousValue);
                    OnNavigationPropertyChanged("Lote");
                }
            }
        }
        private Lote _lote;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Lote = null;
        }

        private void FixupLote(Lote previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Lotes_añadas.Contains(this))
            {
                previousValue.Lotes_añadas.Remove(this);
            }
            // Fk_id_lote is a plain Guid, so there is no null to write. Clearing Lote removes this
            // from the old collection but leaves Fk_id_lote holding the old Lote's Id.
            if (Lote != null)
            {
                Lote.Lotes_añadas.Add(this);
                Fk_id_lote = Lote.Id;
            }
            RecordReferenceChange("Lote", previousValue, Lote);
        }

        #endregion
    }
}
