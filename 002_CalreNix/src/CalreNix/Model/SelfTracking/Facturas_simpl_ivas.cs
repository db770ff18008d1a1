/*
 * Holds one Facturas_simpl_ivas row, keyed by a Guid Id, as a self-tracking entity whose setters
 * report a change only when the value differs. It has two references. Facturas_simpl_cabecera is a
 * parent that also lists this row in its Facturas_simpl_ivas collection. Iva is a plain reference
 * whose Codigo is copied into Codigo_iva. Each reference setter runs its own fixup. The fixup
 * keeps the related data in step and then calls RecordReferenceChange, except while the object is
 * deserializing. Serie and Numero are not key members here, so copying them from the parent never
 * calls CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Iva))]
    public partial class Facturas_simpl_ivas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Id calls CheckKeyChange. Guid compares by value, so assigning an equal Guid reports
        /// nothing.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Serie and Numero are plain values that FixupFacturas_simpl_cabecera overwrites with the
        /// parent's values. Setting them by hand changes nothing in the parent.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short _codigo_iva;
        /// <summary>
        /// The amounts are nullable decimals with lifted != comparison. Going from null to 0 counts
        /// as a change and is reported, while null to null and 0 to 0.00 are not, since decimal
        /// equality ignores scale.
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
        public decimal? Imp_dto_esp { get { return _imp_dto_esp; } set { if (_imp_dto_esp != value) { _imp_dto_esp = value; OnPropertyChanged("Imp_dto_esp"); } } }
        private decimal? _imp_dto_esp;
        [DataMember]
        public decimal? Imp_dto_pp { get { return _imp_dto_pp; } set { if (_imp_dto_pp != value) { _imp_dto_pp = value; OnPropertyChanged("Imp_dto_pp"); } } }
        private decimal? _imp_dto_pp;
        [DataMember]
        public decimal? Importe_neto { get { return _importe_neto; } set { if (_importe_neto != value) { _importe_neto = value; OnPropertyChanged("Importe_neto"); } } }
        private decimal? _importe_neto;
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The DataMember and XmlIgnore pair works as in the other entities: DataContractSerializer
        /// keeps the parent, while XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Facturas_simpl_cabecera Facturas_simpl_cabecera
        {
            get { return _facturas_simpl_cabecera; }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    var previousValue = _facturas_simpl_cabecera;
                    _facturas_simpl_cabecera = value;
                    FixupFacturas_simpl_cabecera(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private Facturas_simpl_cabecera _facturas_simpl_cabecera;

        /// <summary>
        /// Unlike the parent reference, the fixup for this reference touches no collection on the
        /// Iva side.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    // The field is stored first so that FixupIva reads the new Iva through the
                    // property.
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both references are set to null through their setters, so each fixup runs. This removes
        /// the row from its old parent's collection and records both reference changes, while
        /// Serie, Numero and Codigo_iva keep their values.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Facturas_simpl_cabecera = null;
            Iva = null;
        }

        private void FixupFacturas_simpl_cabecera(Facturas_simpl_cabecera previousValue)
        {
            // Deserialization sets fields and collections directly, so nothing is copied or
            // recorded at this point.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means that a row absent from the old parent's collection is left
            // alone rather than having Remove called on it.
            if (previousValue != null && previousValue.Facturas_simpl_ivas.Contains(this))
            {
                previousValue.Facturas_simpl_ivas.Remove(this);
            }
            if (Facturas_simpl_cabecera != null)
            {
                Facturas_simpl_cabecera.Facturas_simpl_ivas.Add(this);
                // For example, a parent with Serie "B" and Numero 7 gives this row "B" and 7.
                // These setters raise property changes only, with no key check.
                Serie = Facturas_simpl_cabecera.Serie;
                Numero = Facturas_simpl_cabecera.Numero;
            }
            RecordReferenceChange("Facturas_simpl_cabecera", previousValue, Facturas_simpl_cabecera);
        }

        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Codigo_iva follows Iva.Codigo only while an Iva is assigned. For example, an Iva
            // with Codigo 3 sets Codigo_iva to 3, and a later null keeps the 3.
            if (Iva != null)
            {
                Codigo_iva = Iva.Codigo;
            }
            RecordReferenceChange("Iva", previousValue, Iva);
        }

        #endregion
    }
}
