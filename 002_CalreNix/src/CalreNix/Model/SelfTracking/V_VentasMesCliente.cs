/*
 * Holds one client's sales totals for a given year and month as a serializable entity. Each setter
 * does nothing when the new value equals the stored one, and otherwise calls OnPropertyChanged
 * after writing. Year is the only property that calls CheckKeyChange, so it alone is handled as a
 * key member.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_VentasMesCliente : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        /// <summary>
        /// CheckKeyChange runs before the field is written, while the old Year is still in place.
        /// </summary>
        [DataMember]
        public int Year { get { return _year; } set { if (_year != value) { CheckKeyChange("Year"); _year = value; OnPropertyChanged("Year"); } } }
        private int _year;
        [DataMember]
        public int Month { get { return _month; } set { if (_month != value) { _month = value; OnPropertyChanged("Month"); } } }
        private int _month;
        /// <summary>
        /// Decimal equality ignores scale, so replacing 10.5 with 10.50 counts as no change and
        /// OnPropertyChanged is not called.
        /// </summary>
        [DataMember]
        public decimal Importe_Total { get { return _importe_Total; } set { if (_importe_Total != value) { _importe_Total = value; OnPropertyChanged("Importe_Total"); } } }
        private decimal _importe_Total;
        [DataMember]
        public decimal Cantidad_total { get { return _cantidad_total; } set { if (_cantidad_total != value) { _cantidad_total = value; OnPropertyChanged("Cantidad_total"); } } }
        private decimal _cantidad_total;
        #endregion
    }
}
