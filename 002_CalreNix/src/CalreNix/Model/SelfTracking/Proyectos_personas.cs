/*
 * A serializable, change-tracked record tying an Fk_proyecto to an Fk_persona, with notes, a date,
 * Pc_asignado and Importe_asignado. Id is guarded by CheckKeyChange, both Fk_ values record their
 * previous value with the change tracker, and every setter does nothing when the value is
 * unchanged. There are no navigation properties, so no fixup keeps related objects in step.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Proyectos_personas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The previous value is read from the field before the assignment, so the tracker gets the
        /// value being replaced.
        /// </summary>
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Pc_asignado and Importe_asignado are separate nullable values; neither setter updates
        /// the other.
        /// </summary>
        [DataMember]
        public decimal? Pc_asignado { get { return _pc_asignado; } set { if (_pc_asignado != value) { _pc_asignado = value; OnPropertyChanged("Pc_asignado"); } } }
        private decimal? _pc_asignado;
        [DataMember]
        public decimal? Importe_asignado { get { return _importe_asignado; } set { if (_importe_asignado != value) { _importe_asignado = value; OnPropertyChanged("Importe_asignado"); } } }
        private decimal? _importe_asignado;
        #endregion
    }
}
