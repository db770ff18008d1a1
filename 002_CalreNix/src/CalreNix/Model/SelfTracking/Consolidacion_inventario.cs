/*
 * Holds a self-tracking record keyed by a Guid, with a free-text string and a nullable date. Only
 * the Guid setter calls CheckKeyChange; the other two just assign and notify when the value
 * changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Consolidacion_inventario : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Null means no date is set. DateTime equality compares ticks only, so the same instant
        /// with a different Kind counts as equal and raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        #endregion
    }
}
