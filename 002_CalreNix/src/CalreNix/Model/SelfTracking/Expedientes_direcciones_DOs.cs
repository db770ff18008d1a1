/*
 * Joins an Expedientes_direcciones row, identified by a nullable Guid, to a DO entry, identified
 * by a nullable short, under its own Guid key. Both links are optional and are handled as tracked
 * foreign keys.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expedientes_direcciones_DOs : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_Expedientes_direcciones { get { return _fk_Expedientes_direcciones; } set { if (_fk_Expedientes_direcciones != value) { ChangeTracker.RecordOriginalValue("Fk_Expedientes_direcciones", _fk_Expedientes_direcciones); _fk_Expedientes_direcciones = value; OnPropertyChanged("Fk_Expedientes_direcciones"); } } }
        private Guid? _fk_Expedientes_direcciones;
        /// <summary>
        /// Clearing a link to null counts as a change and passes the previous value to
        /// RecordOriginalValue. Assigning null over null is skipped by the lifted comparison.
        /// </summary>
        [DataMember]
        public short? Fk_DO { get { return _fk_DO; } set { if (_fk_DO != value) { ChangeTracker.RecordOriginalValue("Fk_DO", _fk_DO); _fk_DO = value; OnPropertyChanged("Fk_DO"); } } }
        private short? _fk_DO;
        #endregion
    }
}
