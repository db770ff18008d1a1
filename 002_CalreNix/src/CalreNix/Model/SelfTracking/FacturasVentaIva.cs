/*
 * Holds one VAT row of a sales invoice as a data-contract entity with five serializable
 * properties. Each setter stores the value and calls OnPropertyChanged only when it differs from
 * the current one. Serie, Numero and Valor_iva also call CheckKeyChange before assigning, so those
 * three act as the key. The two nullable amounts skip that call.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FacturasVentaIva : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        /// <summary>
        /// Valor_iva is non-nullable, so it starts at 0 rather than null. Decimal equality ignores
        /// scale: setting 21.00m over 21m is treated as no change and raises nothing.
        /// </summary>
        [DataMember]
        public decimal Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { CheckKeyChange("Valor_iva"); _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal _valor_iva;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        #endregion
    }
}
