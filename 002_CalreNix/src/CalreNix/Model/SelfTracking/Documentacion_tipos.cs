using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Documentacion_tipos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Desc_corta { get { return _desc_corta; } set { if (_desc_corta != value) { _desc_corta = value; OnPropertyChanged("Desc_corta"); } } }
        private string _desc_corta;
        [DataMember]
        public bool? Mostrar_ficha_tecnica { get { return _mostrar_ficha_tecnica; } set { if (_mostrar_ficha_tecnica != value) { _mostrar_ficha_tecnica = value; OnPropertyChanged("Mostrar_ficha_tecnica"); } } }
        private bool? _mostrar_ficha_tecnica;
        #endregion
    }
}
