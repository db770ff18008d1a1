/*
 * Pairs one expediente, identified by a Guid, with one tecnico, identified by a string code, under
 * a long key. It has scalar properties only, and each one notifies on change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expediente_tecnico : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// Both links pass the value being replaced to RecordOriginalValue before storing. Guid
        /// compares by value, so assigning an equal Guid does nothing.
        /// </summary>
        [DataMember]
        public Guid Fk_expediente { get { return _fk_expediente; } set { if (_fk_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente); _fk_expediente = value; OnPropertyChanged("Fk_expediente"); } } }
        private Guid _fk_expediente;
        [DataMember]
        public string Fk_tecnico { get { return _fk_tecnico; } set { if (_fk_tecnico != value) { ChangeTracker.RecordOriginalValue("Fk_tecnico", _fk_tecnico); _fk_tecnico = value; OnPropertyChanged("Fk_tecnico"); } } }
        private string _fk_tecnico;
        #endregion
    }
}
