/*
 * Holds a link row with a Guid key and two nullable foreign-key values, serialized as a data
 * contract that preserves object references. Each setter does nothing when the value is unchanged.
 * The key setter calls CheckKeyChange and the foreign-key setters pass the old value to
 * ChangeTracker.RecordOriginalValue, both before the field is overwritten, and then raise
 * OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_direcciones_DOs : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_personas_direcciones { get { return _fk_personas_direcciones; } set { if (_fk_personas_direcciones != value) { ChangeTracker.RecordOriginalValue("Fk_personas_direcciones", _fk_personas_direcciones); _fk_personas_direcciones = value; OnPropertyChanged("Fk_personas_direcciones"); } } }
        private Guid? _fk_personas_direcciones;
        [DataMember]
        public short? Fk_DO { get { return _fk_DO; } set { if (_fk_DO != value) { ChangeTracker.RecordOriginalValue("Fk_DO", _fk_DO); _fk_DO = value; OnPropertyChanged("Fk_DO"); } } }
        private short? _fk_DO;
        #endregion
    }
}
