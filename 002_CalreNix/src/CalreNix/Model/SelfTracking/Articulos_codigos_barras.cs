/*
 * Represents one barcode row of an article as a serializable, change-tracked entity. Codigo and
 * Fk_articulo pass their property name to CheckKeyChange before the new value is stored, while
 * Cantidad and Tipo_codigo only raise OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Articulos_codigos_barras : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Each setter checks != first, and for strings that compares text, so reassigning an equal
        /// code triggers neither the key check nor a notification.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { CheckKeyChange("Fk_articulo"); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public int Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private int _cantidad;
        [DataMember]
        public byte Tipo_codigo { get { return _tipo_codigo; } set { if (_tipo_codigo != value) { _tipo_codigo = value; OnPropertyChanged("Tipo_codigo"); } } }
        private byte _tipo_codigo;
        #endregion
    }
}
