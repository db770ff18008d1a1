/*
 * Holds raw image bytes for each article, and Articulo goes through CheckKeyChange before being
 * replaced.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Articulos_imagenes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { CheckKeyChange("Articulo"); _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        /// <summary>
        /// For byte[] the != check compares references, so a new array with identical bytes still
        /// raises a change, while editing the stored array in place raises none.
        /// </summary>
        [DataMember]
        public byte[] Imagen { get { return _imagen; } set { if (_imagen != value) { _imagen = value; OnPropertyChanged("Imagen"); } } }
        private byte[] _imagen;
        #endregion
    }
}
