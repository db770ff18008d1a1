/*
 * Param_analisis_opciones is a flat serializable entity whose key is the pair Fk_parametro and
 * Codigo_opcion; both setters call CheckKeyChange before assigning. Descripcion only notifies.
 * Fk_parametro is a non-nullable int that reads 0 until set, and unlike other Fk_ properties it
 * records no original value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Param_analisis_opciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Fk_parametro { get { return _fk_parametro; } set { if (_fk_parametro != value) { CheckKeyChange("Fk_parametro"); _fk_parametro = value; OnPropertyChanged("Fk_parametro"); } } }
        private int _fk_parametro;
        [DataMember]
        public string Codigo_opcion { get { return _codigo_opcion; } set { if (_codigo_opcion != value) { CheckKeyChange("Codigo_opcion"); _codigo_opcion = value; OnPropertyChanged("Codigo_opcion"); } } }
        private string _codigo_opcion;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
    }
}
