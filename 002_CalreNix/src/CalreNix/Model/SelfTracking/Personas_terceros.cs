/*
 * Holds a Guid-keyed row linking two string foreign keys, Fk_persona and Fk_tercero, with optional
 * start and end dates and two free-text fields. Both foreign keys pass their old value to
 * ChangeTracker.RecordOriginalValue before they change. Id calls CheckKeyChange first. The
 * remaining setters skip equal values and otherwise just raise OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_terceros : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_tercero { get { return _fk_tercero; } set { if (_fk_tercero != value) { ChangeTracker.RecordOriginalValue("Fk_tercero", _fk_tercero); _fk_tercero = value; OnPropertyChanged("Fk_tercero"); } } }
        private string _fk_tercero;
        /// <summary>
        /// Fecha_alta and Fecha_baja are independent, and no setter checks that one comes before
        /// the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Motivo { get { return _motivo; } set { if (_motivo != value) { _motivo = value; OnPropertyChanged("Motivo"); } } }
        private string _motivo;
        #endregion
    }
}
