/*
 * Holds label-number ranges for one batch of an article in a warehouse and centre, as a
 * serializable entity. Articulo, Almacen, Centro and Lote all call CheckKeyChange, so together
 * they form the key. The three eti_ values are nullable longs with plain setters that only act
 * when the value differs.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_estoc_sellos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { CheckKeyChange("Articulo"); _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { CheckKeyChange("Almacen"); _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        /// <summary>
        /// Centro is a non-nullable int, so a new instance starts with key part 0 until it is
        /// assigned.
        /// </summary>
        [DataMember]
        public int Centro { get { return _centro; } set { if (_centro != value) { CheckKeyChange("Centro"); _centro = value; OnPropertyChanged("Centro"); } } }
        private int _centro;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { CheckKeyChange("Lote"); _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// No setter checks that a from value stays at or below its matching to value; each bound
        /// is stored independently.
        /// </summary>
        [DataMember]
        public long? eti_disp_desde { get { return _eti_disp_desde; } set { if (_eti_disp_desde != value) { _eti_disp_desde = value; OnPropertyChanged("eti_disp_desde"); } } }
        private long? _eti_disp_desde;
        [DataMember]
        public long? eti_origen_desde { get { return _eti_origen_desde; } set { if (_eti_origen_desde != value) { _eti_origen_desde = value; OnPropertyChanged("eti_origen_desde"); } } }
        private long? _eti_origen_desde;
        [DataMember]
        public long? eti_origen_hasta { get { return _eti_origen_hasta; } set { if (_eti_origen_hasta != value) { _eti_origen_hasta = value; OnPropertyChanged("eti_origen_hasta"); } } }
        private long? _eti_origen_hasta;
        #endregion
    }
}
