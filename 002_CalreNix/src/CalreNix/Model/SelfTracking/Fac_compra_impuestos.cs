/*
 * Keeps an entity with a key, a tax code, nullable decimal amounts and a flag, linked to one
 * Fac_compra parent, and reports each change to its SelfTrackingEntityBase base. Each primitive
 * setter does nothing when handed an equal value; otherwise it stores the value and raises
 * OnPropertyChanged with the property's name. Assigning Fac_compra stores the reference first.
 * FixupFac_compra then moves this object out of the old parent's Fac_compra_impuestos collection
 * and into the new one's, and copies Serie and Numero from the new parent. Only after that does
 * OnNavigationPropertyChanged fire.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Fac_compra))]
    public partial class Fac_compra_impuestos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the field is overwritten, so it runs while Id still holds the
        /// old key.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Serie and Numero are the only properties here that pass their old value to
        /// ChangeTracker.RecordOriginalValue before overwriting it; the amount, code and flag
        /// setters only raise OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { ChangeTracker.RecordOriginalValue("Serie", _serie); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { ChangeTracker.RecordOriginalValue("Numero", _numero); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Codigo_impuesto { get { return _codigo_impuesto; } set { if (_codigo_impuesto != value) { _codigo_impuesto = value; OnPropertyChanged("Codigo_impuesto"); } } }
        private short _codigo_impuesto;
        /// <summary>
        /// Nullable comparison is lifted: going from null to null counts as no change, while going
        /// from null to 0m counts as a change and raises the event.
        /// </summary>
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Valor_recargo { get { return _valor_recargo; } set { if (_valor_recargo != value) { _valor_recargo = value; OnPropertyChanged("Valor_recargo"); } } }
        private decimal? _valor_recargo;
        [DataMember]
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }
        private decimal? _importe_recargo;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_total { get { return _importe_total; } set { if (_importe_total != value) { _importe_total = value; OnPropertyChanged("Importe_total"); } } }
        private decimal? _importe_total;
        [DataMember]
        public bool Repercutir_total_documento { get { return _repercutir_total_documento; } set { if (_repercutir_total_documento != value) { _repercutir_total_documento = value; OnPropertyChanged("Repercutir_total_documento"); } } }
        private bool _repercutir_total_documento;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The order of steps matters: store the new reference, fix up the collections and keys,
        /// and only then notify listeners, so they see a consistent state.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Fac_compra Fac_compra
        {
            get { return _fac_compra; }
            set
            {
                // Reassigning the same instance, or null when the field is already null, skips
                // fixup and both notifications.
                if (!ReferenceEquals(_fac_compra, value))
                {
                    var previousValue = _fac_compra;
                    _fac_compra = value;
                    // The field is set before fixup because FixupFac_compra reads the new parent
                    // through the property and receives the old parent only as its argument.
                    FixupFac_compra(previousValue);
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private Fac_compra _fac_compra;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // This assigns through the property rather than the field, so fixup removes this
            // object from its parent's collection unless deserialization is in progress.
            Fac_compra = null;
        }

        private void FixupFac_compra(Fac_compra previousValue)
        {
            // During deserialization this method does nothing: collections, Serie, Numero and the
            // reference record stay as they arrived.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check guards Remove, so a previous parent that no longer lists this
            // object is left untouched.
            if (previousValue != null && previousValue.Fac_compra_impuestos.Contains(this))
            {
                previousValue.Fac_compra_impuestos.Remove(this);
            }
            if (Fac_compra != null)
            {
                Fac_compra.Fac_compra_impuestos.Add(this);
                // The keys are copied through the setters, so their originals are recorded. For
                // example, a parent with Serie "A" and Numero 15 gives this object Serie "A" and
                // Numero 15.
                Serie = Fac_compra.Serie;
                Numero = Fac_compra.Numero;
            }
            else
            {
                // Detaching clears only Serie. Numero is a long and cannot be null, so it keeps
                // the last parent's value, for example 15.
                Serie = null;
            }
            // Both the old and the new reference are passed, even when either one is null.
            RecordReferenceChange("Fac_compra", previousValue, Fac_compra);
        }

        #endregion
    }
}
