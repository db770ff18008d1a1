/*
 * Holds one Facturas_simpl_formas_pago row as a self-tracking entity. Each setter ignores an
 * unchanged value; otherwise it stores the value and reports the change by name to
 * SelfTrackingEntityBase. Serie, Numero and Fk_forma_pago call CheckKeyChange before they store.
 * Assigning the Facturas_simpl_cabecera reference runs FixupFacturas_simpl_cabecera, which moves
 * this row from the old parent's Facturas_simpl_formas_pago collection to the new one, copies
 * Serie and Numero from the new parent and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    public partial class Facturas_simpl_formas_pago : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key member: for strings, the != check compares contents, so assigning equal text reports
        /// nothing. A real change passes through CheckKeyChange before the field is written.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public int Fk_forma_pago { get { return _fk_forma_pago; } set { if (_fk_forma_pago != value) { CheckKeyChange("Fk_forma_pago"); _fk_forma_pago = value; OnPropertyChanged("Fk_forma_pago"); } } }
        private int _fk_forma_pago;
        /// <summary>
        /// Not a key member, so only the property change is reported. It is a plain decimal, so it
        /// reads 0 until it is set.
        /// </summary>
        [DataMember]
        public decimal Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal _importe;
        [DataMember]
        public string Transaccion_numero { get { return _transaccion_numero; } set { if (_transaccion_numero != value) { _transaccion_numero = value; OnPropertyChanged("Transaccion_numero"); } } }
        private string _transaccion_numero;
        [DataMember]
        public string Transaccion_id { get { return _transaccion_id; } set { if (_transaccion_id != value) { _transaccion_id = value; OnPropertyChanged("Transaccion_id"); } } }
        private string _transaccion_id;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer off this back-reference. DataMember, together with
        /// IsReference on the contract, lets DataContractSerializer preserve the shared parent
        /// instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Facturas_simpl_cabecera Facturas_simpl_cabecera
        {
            get { return _facturas_simpl_cabecera; }
            set
            {
                // ReferenceEquals decides here, so reassigning the same parent instance does
                // nothing. This also ends any round trip if the parent's collection handler
                // assigns this property back.
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    var previousValue = _facturas_simpl_cabecera;
                    // The field is written before the fixup runs, so the fixup reads the new
                    // parent through the property and receives only the old parent as its
                    // argument.
                    _facturas_simpl_cabecera = value;
                    FixupFacturas_simpl_cabecera(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private Facturas_simpl_cabecera _facturas_simpl_cabecera;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Facturas_simpl_cabecera = null;
        }

        private void FixupFacturas_simpl_cabecera(Facturas_simpl_cabecera previousValue)
        {
            // While deserializing, no collection is touched, no key is copied and nothing is
            // recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas_simpl_formas_pago.Contains(this))
            {
                previousValue.Facturas_simpl_formas_pago.Remove(this);
            }
            if (Facturas_simpl_cabecera != null)
            {
                Facturas_simpl_cabecera.Facturas_simpl_formas_pago.Add(this);
                // The values are copied through the key setters. For example, a parent with Serie
                // "A" and Numero 15 gives this row "A" and 15, with a CheckKeyChange call for each
                // value that differs. Setting the parent to null leaves both values as they were.
                Serie = Facturas_simpl_cabecera.Serie;
                Numero = Facturas_simpl_cabecera.Numero;
            }
            RecordReferenceChange("Facturas_simpl_cabecera", previousValue, Facturas_simpl_cabecera);
        }

        #endregion
    }
}
