using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Liquidaciones_lineas_param : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { CheckKeyChange("Fk_liquidacion"); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long _fk_liquidacion;
        [DataMember]
        public int Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private int _linea;
        [DataMember]
        public int Parametro { get { return _parametro; } set { if (_parametro != value) { CheckKeyChange("Parametro"); _parametro = value; OnPropertyChanged("Parametro"); } } }
        private int _parametro;
        [DataMember]
        public string Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private string _valor;
        #endregion
    }
}
