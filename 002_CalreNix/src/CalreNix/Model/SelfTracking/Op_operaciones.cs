/*
 * Serializable self-tracking entity whose setters raise OnPropertyChanged only when a value
 * actually changes, comparing nullable values with lifted equality, so null over null is no change
 * while null to a value is. Id calls CheckKeyChange before assignment, Fk_op and Fk_operacion hand
 * their previous value to ChangeTracker.RecordOriginalValue, and the other properties only store
 * and notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Op_operaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid? _fk_op;
        [DataMember]
        public string Fk_operacion { get { return _fk_operacion; } set { if (_fk_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion); _fk_operacion = value; OnPropertyChanged("Fk_operacion"); } } }
        private string _fk_operacion;
        [DataMember]
        public string Desc_escandallo_operacion { get { return _desc_escandallo_operacion; } set { if (_desc_escandallo_operacion != value) { _desc_escandallo_operacion = value; OnPropertyChanged("Desc_escandallo_operacion"); } } }
        private string _desc_escandallo_operacion;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public int? Minutos { get { return _minutos; } set { if (_minutos != value) { _minutos = value; OnPropertyChanged("Minutos"); } } }
        private int? _minutos;
        [DataMember]
        public byte? Tipo_tiempo { get { return _tipo_tiempo; } set { if (_tipo_tiempo != value) { _tipo_tiempo = value; OnPropertyChanged("Tipo_tiempo"); } } }
        private byte? _tipo_tiempo;
        [DataMember]
        public DateTime? Fecha_cerrada { get { return _fecha_cerrada; } set { if (_fecha_cerrada != value) { _fecha_cerrada = value; OnPropertyChanged("Fecha_cerrada"); } } }
        private DateTime? _fecha_cerrada;
        #endregion
    }
}
