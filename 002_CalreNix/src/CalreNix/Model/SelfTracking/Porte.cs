using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Porte : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Abreviatura_aragones { get { return _abreviatura_aragones; } set { if (_abreviatura_aragones != value) { _abreviatura_aragones = value; OnPropertyChanged("Abreviatura_aragones"); } } }
        private string _abreviatura_aragones;
        [DataMember]
        public string Codigo_sage { get { return _codigo_sage; } set { if (_codigo_sage != value) { _codigo_sage = value; OnPropertyChanged("Codigo_sage"); } } }
        private string _codigo_sage;
        #endregion
    }
}
