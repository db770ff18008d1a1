using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Divisa : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Descripcion_breve { get { return _descripcion_breve; } set { if (_descripcion_breve != value) { _descripcion_breve = value; OnPropertyChanged("Descripcion_breve"); } } }
        private string _descripcion_breve;
        [DataMember]
        public byte? Decimales_precio { get { return _decimales_precio; } set { if (_decimales_precio != value) { _decimales_precio = value; OnPropertyChanged("Decimales_precio"); } } }
        private byte? _decimales_precio;
        [DataMember]
        public byte? Decimales_importes { get { return _decimales_importes; } set { if (_decimales_importes != value) { _decimales_importes = value; OnPropertyChanged("Decimales_importes"); } } }
        private byte? _decimales_importes;
        [DataMember]
        public byte? Decimales_total_doc { get { return _decimales_total_doc; } set { if (_decimales_total_doc != value) { _decimales_total_doc = value; OnPropertyChanged("Decimales_total_doc"); } } }
        private byte? _decimales_total_doc;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public byte? Decimales_pvp { get { return _decimales_pvp; } set { if (_decimales_pvp != value) { _decimales_pvp = value; OnPropertyChanged("Decimales_pvp"); } } }
        private byte? _decimales_pvp;
        [DataMember]
        public string ISO4217 { get { return _iSO4217; } set { if (_iSO4217 != value) { _iSO4217 = value; OnPropertyChanged("ISO4217"); } } }
        private string _iSO4217;
        #endregion
    }
}
