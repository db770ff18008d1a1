/*
 * Joins an Expedientes_direcciones row, identified by a nullable Guid, to an actividades code,
 * held as a string, under its own Guid key. There are no navigation properties, so the links exist
 * only as these scalar values.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expedientes_direcciones_actividades : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_Expedientes_direcciones { get { return _fk_Expedientes_direcciones; } set { if (_fk_Expedientes_direcciones != value) { ChangeTracker.RecordOriginalValue("Fk_Expedientes_direcciones", _fk_Expedientes_direcciones); _fk_Expedientes_direcciones = value; OnPropertyChanged("Fk_Expedientes_direcciones"); } } }
        private Guid? _fk_Expedientes_direcciones;
        /// <summary>
        /// Both links are tracked foreign keys: RecordOriginalValue gets the outgoing value first.
        /// A string that differs only in case counts as a change, because != is ordinal.
        /// </summary>
        [DataMember]
        public string Fk_actividades { get { return _fk_actividades; } set { if (_fk_actividades != value) { ChangeTracker.RecordOriginalValue("Fk_actividades", _fk_actividades); _fk_actividades = value; OnPropertyChanged("Fk_actividades"); } } }
        private string _fk_actividades;
        #endregion
    }
}
