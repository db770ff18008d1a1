/*
 * Holds a self-tracking record of three strings with no navigation properties. The Codigo setter
 * calls CheckKeyChange before storing, and every setter skips a write whose value equals the
 * current one by string value equality, so only real changes reach OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Clases_grupos_persona : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string relacion_indicadores { get { return _relacion_indicadores; } set { if (_relacion_indicadores != value) { _relacion_indicadores = value; OnPropertyChanged("relacion_indicadores"); } } }
        private string _relacion_indicadores;
        #endregion
    }
}
