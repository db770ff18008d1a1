/*
 * Holds sales totals for one client and one article in a given year and month, as a serializable
 * entity. Each setter skips equal values and otherwise stores the value and then calls
 * OnPropertyChanged. Only Year goes through CheckKeyChange, even though Codigo_cliente and
 * Articulo also set the row apart.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_VentasMesClienteArticulo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        /// <summary>
        /// CheckKeyChange is called before the assignment, so it still sees the previous year;
        /// setting the same year again skips both calls.
        /// </summary>
        [DataMember]
        public int Year { get { return _year; } set { if (_year != value) { CheckKeyChange("Year"); _year = value; OnPropertyChanged("Year"); } } }
        private int _year;
        [DataMember]
        public int Month { get { return _month; } set { if (_month != value) { _month = value; OnPropertyChanged("Month"); } } }
        private int _month;
        /// <summary>
        /// Because decimal comparison ignores trailing zeros, storing 3.0 over 3.00 is treated as
        /// unchanged.
        /// </summary>
        [DataMember]
        public decimal Importe_Total { get { return _importe_Total; } set { if (_importe_Total != value) { _importe_Total = value; OnPropertyChanged("Importe_Total"); } } }
        private decimal _importe_Total;
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        #endregion
    }
}
