/*
 * Serializable self-tracking entity pairing a Guid key with two references that can both hold
 * null. Id's setter calls CheckKeyChange before changing, the two Fk_ setters record their
 * previous value through ChangeTracker.RecordOriginalValue, and each setter notifies only on an
 * actual change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Op_operaciones_maquinas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_op_operaciones { get { return _fk_op_operaciones; } set { if (_fk_op_operaciones != value) { ChangeTracker.RecordOriginalValue("Fk_op_operaciones", _fk_op_operaciones); _fk_op_operaciones = value; OnPropertyChanged("Fk_op_operaciones"); } } }
        private Guid? _fk_op_operaciones;
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        #endregion
    }
}
