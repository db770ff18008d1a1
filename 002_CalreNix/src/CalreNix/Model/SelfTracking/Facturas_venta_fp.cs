/*
 * Holds one payment-method line of a sales invoice as a self-tracking entity: four data-contract
 * properties, each setter doing nothing when the new value equals the stored one and otherwise
 * raising OnPropertyChanged with the property name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Facturas_venta_fp : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie, Numero and Fk_forma_pago call CheckKeyChange before storing the new value;
        /// Importe skips that call.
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
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        #endregion
    }
}
