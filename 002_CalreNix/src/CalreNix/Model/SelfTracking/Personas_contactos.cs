using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_contactos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { CheckKeyChange("Fk_persona"); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public int Fk_contacto { get { return _fk_contacto; } set { if (_fk_contacto != value) { CheckKeyChange("Fk_contacto"); _fk_contacto = value; OnPropertyChanged("Fk_contacto"); } } }
        private int _fk_contacto;
        #endregion
    }
}
