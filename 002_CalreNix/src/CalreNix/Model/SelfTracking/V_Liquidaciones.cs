/*
 * Serializable self-tracking entity whose setters ignore assignments that leave the value
 * unchanged. Id goes through CheckKeyChange, Fk_persona hands its old value to the change tracker,
 * and NombreCompleto and Fecha only raise property-changed.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Liquidaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// RecordOriginalValue must run before the assignment because it is passed the field's
        /// current value; reordering the two would record the new value instead.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        #endregion
    }
}
