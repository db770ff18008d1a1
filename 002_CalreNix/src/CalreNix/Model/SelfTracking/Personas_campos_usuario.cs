/*
 * Holds a serializable value keyed by the pair fk_persona and fk_campo, both checked with
 * CheckKeyChange before they change, plus an optional long fk_opcion whose prior value goes to
 * ChangeTracker.RecordOriginalValue.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_campos_usuario : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The property names passed to the tracking and notification calls use the same lowercase
        /// spelling as the properties, so renaming a property means updating these strings too.
        /// </summary>
        [DataMember]
        public string fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { CheckKeyChange("fk_persona"); _fk_persona = value; OnPropertyChanged("fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public Guid fk_campo { get { return _fk_campo; } set { if (_fk_campo != value) { CheckKeyChange("fk_campo"); _fk_campo = value; OnPropertyChanged("fk_campo"); } } }
        private Guid _fk_campo;
        [DataMember]
        public string Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private string _valor;
        [DataMember]
        public long? fk_opcion { get { return _fk_opcion; } set { if (_fk_opcion != value) { ChangeTracker.RecordOriginalValue("fk_opcion", _fk_opcion); _fk_opcion = value; OnPropertyChanged("fk_opcion"); } } }
        private long? _fk_opcion;
        #endregion
    }
}
