/*
 * Carries five nullable or string values as a serializable entity, with Centro as the only member
 * routed through CheckKeyChange; every setter ignores assignments equal to the current value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_CantidadesReservadas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Centro is an int? that goes through the key check; lifted != treats null and 0 as
        /// different, so setting 0 on a fresh instance still runs CheckKeyChange.
        /// </summary>
        [DataMember]
        public int? Centro { get { return _centro; } set { if (_centro != value) { CheckKeyChange("Centro"); _centro = value; OnPropertyChanged("Centro"); } } }
        private int? _centro;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// Decimal equality ignores scale, so replacing 5.0 with 5.00 is no change and fires
        /// nothing.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_reservada { get { return _cantidad_reservada; } set { if (_cantidad_reservada != value) { _cantidad_reservada = value; OnPropertyChanged("Cantidad_reservada"); } } }
        private decimal? _cantidad_reservada;
        #endregion
    }
}
