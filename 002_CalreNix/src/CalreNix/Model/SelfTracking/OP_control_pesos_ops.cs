/*
 * Holds one row of scalar data as a serializable, change-notifying entity, linked to other records
 * only through two nullable Guid keys. Setters skip equal values and otherwise store the value and
 * call OnPropertyChanged. Id passes through CheckKeyChange, and each key field records its old
 * value before being overwritten.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class OP_control_pesos_ops : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Both keys are nullable: null to null is no change, but null to a Guid or back records
        /// the previous value, including null, as the original.
        /// </summary>
        [DataMember]
        public Guid? Fk_op_control_pesos_cab { get { return _fk_op_control_pesos_cab; } set { if (_fk_op_control_pesos_cab != value) { ChangeTracker.RecordOriginalValue("Fk_op_control_pesos_cab", _fk_op_control_pesos_cab); _fk_op_control_pesos_cab = value; OnPropertyChanged("Fk_op_control_pesos_cab"); } } }
        private Guid? _fk_op_control_pesos_cab;
        [DataMember]
        public Guid? Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid? _fk_op;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        #endregion
    }
}
