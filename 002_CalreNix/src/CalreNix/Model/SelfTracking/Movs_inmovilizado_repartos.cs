/*
 * Holds one allocation line that belongs to a Movs_inmovilizado movement, and keeps both sides of
 * that link in step. Each scalar setter acts only when the value actually changes. The id setter
 * calls CheckKeyChange first. The two foreign-key setters pass the old value to
 * ChangeTracker.RecordOriginalValue before overwriting it. Assigning the Movs_inmovilizado
 * reference runs FixupMovs_inmovilizado, which moves this line between parents'
 * Movs_inmovilizado_repartos collections, copies the parent's Id into fk_mov_inmovilizado and
 * records the reference change, except while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Movs_inmovilizado))]
    public partial class Movs_inmovilizado_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        [DataMember]
        public Guid fk_mov_inmovilizado { get { return _fk_mov_inmovilizado; } set { if (_fk_mov_inmovilizado != value) { ChangeTracker.RecordOriginalValue("fk_mov_inmovilizado", _fk_mov_inmovilizado); _fk_mov_inmovilizado = value; OnPropertyChanged("fk_mov_inmovilizado"); } } }
        private Guid _fk_mov_inmovilizado;
        /// <summary>
        /// The lifted != treats two nulls as equal, so assigning null over null raises nothing,
        /// while going from null to 0 does raise "Porcentaje".
        /// </summary>
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Movs_inmovilizado Movs_inmovilizado
        {
            get { return _movs_inmovilizado; }
            set
            {
                if (!ReferenceEquals(_movs_inmovilizado, value))
                {
                    // The old parent is captured before the field is overwritten because the fixup
                    // needs both values: the previous parent to detach from, and the new one,
                    // which it reads back through the property.
                    var previousValue = _movs_inmovilizado;
                    _movs_inmovilizado = value;
                    FixupMovs_inmovilizado(previousValue);
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }
        private Movs_inmovilizado _movs_inmovilizado;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Assigning null goes through the property setter, so the full fixup runs: this line
            // leaves its parent's collection and the reference change is recorded.
            Movs_inmovilizado = null;
        }

        private void FixupMovs_inmovilizado(Movs_inmovilizado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means only a parent that actually lists this line has its
            // collection modified.
            if (previousValue != null && previousValue.Movs_inmovilizado_repartos.Contains(this))
            {
                previousValue.Movs_inmovilizado_repartos.Remove(this);
            }
            if (Movs_inmovilizado != null)
            {
                Movs_inmovilizado.Movs_inmovilizado_repartos.Add(this);
                // The key comes from the new parent. If it already equals fk_mov_inmovilizado,
                // that setter does nothing and no original value is recorded. Setting the
                // reference to null skips this branch and leaves the old key in place.
                fk_mov_inmovilizado = Movs_inmovilizado.Id;
            }
            RecordReferenceChange("Movs_inmovilizado", previousValue, Movs_inmovilizado);
        }

        #endregion
    }
}
