/*
 * Serializable self-tracking entity with a Guid key, two Fk_ references and several nullable
 * amounts. Every setter does nothing when the new value equals the stored one. Otherwise Id first
 * calls CheckKeyChange and the Fk_ properties first pass their old value to
 * ChangeTracker.RecordOriginalValue. Each setter then stores the value and raises
 * OnPropertyChanged with its own name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Op_operaciones_comp : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_op_operaciones { get { return _fk_op_operaciones; } set { if (_fk_op_operaciones != value) { ChangeTracker.RecordOriginalValue("Fk_op_operaciones", _fk_op_operaciones); _fk_op_operaciones = value; OnPropertyChanged("Fk_op_operaciones"); } } }
        private Guid? _fk_op_operaciones;
        [DataMember]
        public string Fk_articulo_operacion { get { return _fk_articulo_operacion; } set { if (_fk_articulo_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_operacion", _fk_articulo_operacion); _fk_articulo_operacion = value; OnPropertyChanged("Fk_articulo_operacion"); } } }
        private string _fk_articulo_operacion;
        [DataMember]
        public decimal? Cantidad_unitaria { get { return _cantidad_unitaria; } set { if (_cantidad_unitaria != value) { _cantidad_unitaria = value; OnPropertyChanged("Cantidad_unitaria"); } } }
        private decimal? _cantidad_unitaria;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public decimal? Cantidad_real { get { return _cantidad_real; } set { if (_cantidad_real != value) { _cantidad_real = value; OnPropertyChanged("Cantidad_real"); } } }
        private decimal? _cantidad_real;
        #endregion
    }
}
