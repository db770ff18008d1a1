/*
 * Partial data-contract entity holding a text Codigo_persona and a numeric key Codigo. Each setter
 * does nothing when the value is unchanged; otherwise it stores the value and raises a change
 * notice, and Codigo first calls CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_PersonasCuentas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        #endregion
    }
}
