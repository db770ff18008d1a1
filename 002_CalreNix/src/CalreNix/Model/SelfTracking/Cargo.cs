/*
 * Holds a record with an int key, Codigo, and two strings, and references no related entity. Each
 * setter stores only a differing value and then raises OnPropertyChanged. The key setter calls
 * CheckKeyChange before the new value replaces the old one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Cargo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Desc_corta { get { return _desc_corta; } set { if (_desc_corta != value) { _desc_corta = value; OnPropertyChanged("Desc_corta"); } } }
        private string _desc_corta;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
    }
}
