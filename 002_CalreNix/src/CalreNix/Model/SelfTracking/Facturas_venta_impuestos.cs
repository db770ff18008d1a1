/*
 * Holds one tax line of a sales invoice as a self-tracking entity and keeps it linked to its
 * parent Facturas_venta. Scalar setters ignore equal values and raise OnPropertyChanged; Id also
 * calls CheckKeyChange, while Serie and Numero first pass their old value to
 * ChangeTracker.RecordOriginalValue. Setting the Facturas_venta property runs FixupFacturas_venta,
 * which moves this row between parents' Facturas_venta_impuestos collections, copies the parent's
 * Serie and Numero and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Facturas_venta))]
    public partial class Facturas_venta_impuestos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public short Codigo_impuesto { get { return _codigo_impuesto; } set { if (_codigo_impuesto != value) { _codigo_impuesto = value; OnPropertyChanged("Codigo_impuesto"); } } }
        private short _codigo_impuesto;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }
        private decimal? _importe_recargo;
        [DataMember]
        public decimal? Importe_total { get { return _importe_total; } set { if (_importe_total != value) { _importe_total = value; OnPropertyChanged("Importe_total"); } } }
        private decimal? _importe_total;
        /// <summary>
        /// The old number is recorded before the field is overwritten, so the tracker gets the
        /// pre-change value; Serie below follows the same order.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { ChangeTracker.RecordOriginalValue("Numero", _numero); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public bool Repercutir_total_documento { get { return _repercutir_total_documento; } set { if (_repercutir_total_documento != value) { _repercutir_total_documento = value; OnPropertyChanged("Repercutir_total_documento"); } } }
        private bool _repercutir_total_documento;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { ChangeTracker.RecordOriginalValue("Serie", _serie); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        [DataMember]
        public decimal? Valor_recargo { get { return _valor_recargo; } set { if (_valor_recargo != value) { _valor_recargo = value; OnPropertyChanged("Valor_recargo"); } } }
        private decimal? _valor_recargo;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Included in data-contract serialization but skipped by XmlSerializer; IsReference on the
        /// class lets the parent and this row point at each other within one graph.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Facturas_venta Facturas_venta
        {
            get { return _facturas_venta; }
            set
            {
                // Assigning the instance already held does nothing, so no fixup or notification
                // runs.
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    // The old parent is kept before the field is replaced, because the fixup needs
                    // it to detach this row from that parent's collection.
                    var previousValue = _facturas_venta;
                    _facturas_venta = value;
                    FixupFacturas_venta(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private Facturas_venta _facturas_venta;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting null goes through the setter, so the fixup removes this row from its current
        /// parent's collection.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Facturas_venta = null;
        }

        private void FixupFacturas_venta(Facturas_venta previousValue)
        {
            // While deserializing, collections and keys are left as the serialized data gives them
            // and no reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas_venta_impuestos.Contains(this))
            {
                previousValue.Facturas_venta_impuestos.Remove(this);
            }
            if (Facturas_venta != null)
            {
                Facturas_venta.Facturas_venta_impuestos.Add(this);
                // Copies the parent's key onto this row, e.g. a parent with Serie "A" and Numero 5
                // gives this row Serie "A" and Numero 5; both copies pass through the setters, so
                // differing old values are recorded.
                Serie = Facturas_venta.Serie;
                Numero = Facturas_venta.Numero;
            }
            // Reached on every assignment outside deserialization, including null, after the
            // collections are updated.
            RecordReferenceChange("Facturas_venta", previousValue, Facturas_venta);
        }

        #endregion
    }
}
