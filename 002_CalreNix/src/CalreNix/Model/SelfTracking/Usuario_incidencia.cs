/*
 * Holds two strings, Fk_usuario and Fk_tipo_incidencia, whose setters both call CheckKeyChange
 * before storing a changed value and then call OnPropertyChanged; an equal string, compared by
 * content, triggers neither call.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Usuario_incidencia : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_usuario { get { return _fk_usuario; } set { if (_fk_usuario != value) { CheckKeyChange("Fk_usuario"); _fk_usuario = value; OnPropertyChanged("Fk_usuario"); } } }
        private string _fk_usuario;
        [DataMember]
        public string Fk_tipo_incidencia { get { return _fk_tipo_incidencia; } set { if (_fk_tipo_incidencia != value) { CheckKeyChange("Fk_tipo_incidencia"); _fk_tipo_incidencia = value; OnPropertyChanged("Fk_tipo_incidencia"); } } }
        private string _fk_tipo_incidencia;
        #endregion
    }
}
