/*
 * Holds one row keyed by a Guid Id, with three foreign keys and a short Orden, and has no
 * navigation properties. Each setter does nothing when the value is equal. Otherwise the foreign
 * key setters first give the old value to ChangeTracker.RecordOriginalValue, Id goes through
 * CheckKeyChange, and every change ends with OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Tipo_expediente_tarea_seccion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Fk_tipo_expediente { get { return _fk_tipo_expediente; } set { if (_fk_tipo_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_expediente", _fk_tipo_expediente); _fk_tipo_expediente = value; OnPropertyChanged("Fk_tipo_expediente"); } } }
        private short _fk_tipo_expediente;
        [DataMember]
        public short Fk_expediente_seccion { get { return _fk_expediente_seccion; } set { if (_fk_expediente_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_seccion", _fk_expediente_seccion); _fk_expediente_seccion = value; OnPropertyChanged("Fk_expediente_seccion"); } } }
        private short _fk_expediente_seccion;
        [DataMember]
        public short Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short _orden;
        /// <summary>
        /// Only Id calls CheckKeyChange. The three Fk_ values are tracked with their original
        /// values but are not part of the key.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public long Fk_expediente_tarea { get { return _fk_expediente_tarea; } set { if (_fk_expediente_tarea != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_tarea", _fk_expediente_tarea); _fk_expediente_tarea = value; OnPropertyChanged("Fk_expediente_tarea"); } } }
        private long _fk_expediente_tarea;
        #endregion
    }
}
