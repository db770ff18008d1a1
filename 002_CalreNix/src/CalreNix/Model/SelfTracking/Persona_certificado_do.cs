/*
 * Holds a serializable record that links a string Fk_persona to a short Fk_do and carries a
 * Numero_certificado, with reference-preserving data contract serialization; both linking
 * properties pass through CheckKeyChange before they are overwritten, while Numero_certificado
 * only raises OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Persona_certificado_do : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Strings compare by value here, so assigning an equal string skips the whole setter body,
        /// and no key check or notification runs.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { CheckKeyChange("Fk_persona"); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public short Fk_do { get { return _fk_do; } set { if (_fk_do != value) { CheckKeyChange("Fk_do"); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short _fk_do;
        [DataMember]
        public string Numero_certificado { get { return _numero_certificado; } set { if (_numero_certificado != value) { _numero_certificado = value; OnPropertyChanged("Numero_certificado"); } } }
        private string _numero_certificado;
        #endregion
    }
}
