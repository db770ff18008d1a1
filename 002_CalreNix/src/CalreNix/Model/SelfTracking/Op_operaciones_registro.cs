/*
 * Serializable self-tracking entity with a Guid key, two references and a timestamped quantity,
 * minutes and notes. Each setter compares with its backing field and does nothing on equality. On
 * a change, Id runs CheckKeyChange and Fk_op_operaciones and Fk_operario record their old value
 * with ChangeTracker.RecordOriginalValue; every setter then assigns and raises OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Op_operaciones_registro : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_op_operaciones { get { return _fk_op_operaciones; } set { if (_fk_op_operaciones != value) { ChangeTracker.RecordOriginalValue("Fk_op_operaciones", _fk_op_operaciones); _fk_op_operaciones = value; OnPropertyChanged("Fk_op_operaciones"); } } }
        private Guid? _fk_op_operaciones;
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public int? Minutos { get { return _minutos; } set { if (_minutos != value) { _minutos = value; OnPropertyChanged("Minutos"); } } }
        private int? _minutos;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        #endregion
    }
}
