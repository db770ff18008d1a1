using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Tipos_mov_inmovilizado : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Fk_tipo_mov_amortizacion { get { return _fk_tipo_mov_amortizacion; } set { if (_fk_tipo_mov_amortizacion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_amortizacion", _fk_tipo_mov_amortizacion); _fk_tipo_mov_amortizacion = value; OnPropertyChanged("Fk_tipo_mov_amortizacion"); } } }
        private string _fk_tipo_mov_amortizacion;
        #endregion
    }
}
