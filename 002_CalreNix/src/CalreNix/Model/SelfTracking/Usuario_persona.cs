/*
 * Pairs Fk_usuario with Fk_persona in one serializable record; both setters call CheckKeyChange
 * ahead of assignment, then OnPropertyChanged, and do nothing when the incoming string equals the
 * stored one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Usuario_persona : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_usuario { get { return _fk_usuario; } set { if (_fk_usuario != value) { CheckKeyChange("Fk_usuario"); _fk_usuario = value; OnPropertyChanged("Fk_usuario"); } } }
        private string _fk_usuario;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { CheckKeyChange("Fk_persona"); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        #endregion
    }
}
