/*
 * Defines a data-contract self-tracking entity with four string properties, each stored in a
 * private field. Every setter does nothing when the new value equals the old one. Otherwise it
 * stores the value and calls OnPropertyChanged with the property name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Web_personas_socios : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Before storing, this setter calls CheckKeyChange with the property name, which no other
        /// setter here does.
        /// </summary>
        [DataMember]
        public string Usuario_web { get { return _usuario_web; } set { if (_usuario_web != value) { CheckKeyChange("Usuario_web"); _usuario_web = value; OnPropertyChanged("Usuario_web"); } } }
        private string _usuario_web;
        [DataMember]
        public string Nombre_usuario { get { return _nombre_usuario; } set { if (_nombre_usuario != value) { _nombre_usuario = value; OnPropertyChanged("Nombre_usuario"); } } }
        private string _nombre_usuario;
        /// <summary>
        /// Passes the old value to ChangeTracker.RecordOriginalValue before overwriting it, so the
        /// tracker keeps the prior Fk_persona.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Codigo_socio { get { return _codigo_socio; } set { if (_codigo_socio != value) { _codigo_socio = value; OnPropertyChanged("Codigo_socio"); } } }
        private string _codigo_socio;
        #endregion
    }
}
