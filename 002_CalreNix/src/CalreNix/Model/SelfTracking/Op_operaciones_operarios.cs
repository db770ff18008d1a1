/*
 * Serializable self-tracking entity holding a Guid key, two string references, an order number and
 * a start time. Setters skip unchanged values; Id calls CheckKeyChange, the two Fk_ properties
 * pass their old value to ChangeTracker.RecordOriginalValue before overwriting, and every real
 * change ends with OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Op_operaciones_operarios : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_op_operaciones { get { return _fk_op_operaciones; } set { if (_fk_op_operaciones != value) { ChangeTracker.RecordOriginalValue("Fk_op_operaciones", _fk_op_operaciones); _fk_op_operaciones = value; OnPropertyChanged("Fk_op_operaciones"); } } }
        private string _fk_op_operaciones;
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        #endregion
    }
}
