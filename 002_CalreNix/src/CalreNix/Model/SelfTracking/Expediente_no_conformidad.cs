/*
 * Describes one record with a Guid Id, an int Numero, a creation date, a type, several text fields
 * and deadline dates, and links it optionally to an Expediente_tarea. All three foreign keys are
 * nullable, so the record can exist with none of them set. Setting Expediente_tarea runs
 * FixupExpediente_tarea, which moves this object from the previous task's
 * Expediente_no_conformidad collection to the new one. It also keeps Fk_expediente_tarea in step
 * with the task's Id, including nulling it, and calls RecordReferenceChange before the setter
 * raises OnNavigationPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea))]
    public partial class Expediente_no_conformidad : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Guid key: the setter calls CheckKeyChange before storing. Numero beside it is an
        /// ordinary column with no key handling.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public int Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private int _numero;
        /// <summary>
        /// Nullable foreign keys use lifted !=, so null to null is no change. Null to a value, or a
        /// value to null, records the old value and raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Guid? Fk_expediente { get { return _fk_expediente; } set { if (_fk_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente); _fk_expediente = value; OnPropertyChanged("Fk_expediente"); } } }
        private Guid? _fk_expediente;
        [DataMember]
        public long? Fk_expediente_tarea { get { return _fk_expediente_tarea; } set { if (_fk_expediente_tarea != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_tarea", _fk_expediente_tarea); _fk_expediente_tarea = value; OnPropertyChanged("Fk_expediente_tarea"); } } }
        private long? _fk_expediente_tarea;
        /// <summary>
        /// No navigation property in this class writes Fk_expediente_accion, so it changes only
        /// through this setter.
        /// </summary>
        [DataMember]
        public long? Fk_expediente_accion { get { return _fk_expediente_accion; } set { if (_fk_expediente_accion != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_accion", _fk_expediente_accion); _fk_expediente_accion = value; OnPropertyChanged("Fk_expediente_accion"); } } }
        private long? _fk_expediente_accion;
        /// <summary>
        /// Non-nullable DateTime, so a new instance holds default(DateTime) until assigned.
        /// </summary>
        [DataMember]
        public DateTime Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime _fecha_creacion;
        [DataMember]
        public int Tipo_no_conformidad { get { return _tipo_no_conformidad; } set { if (_tipo_no_conformidad != value) { _tipo_no_conformidad = value; OnPropertyChanged("Tipo_no_conformidad"); } } }
        private int _tipo_no_conformidad;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        [DataMember]
        public string Accion_correctora { get { return _accion_correctora; } set { if (_accion_correctora != value) { _accion_correctora = value; OnPropertyChanged("Accion_correctora"); } } }
        private string _accion_correctora;
        [DataMember]
        public string Respuesta_accion_correctora { get { return _respuesta_accion_correctora; } set { if (_respuesta_accion_correctora != value) { _respuesta_accion_correctora = value; OnPropertyChanged("Respuesta_accion_correctora"); } } }
        private string _respuesta_accion_correctora;
        [DataMember]
        public DateTime? Fecha_limite_aplicacion { get { return _fecha_limite_aplicacion; } set { if (_fecha_limite_aplicacion != value) { _fecha_limite_aplicacion = value; OnPropertyChanged("Fecha_limite_aplicacion"); } } }
        private DateTime? _fecha_limite_aplicacion;
        [DataMember]
        public DateTime? Fecha_cierre_accion_correctora { get { return _fecha_cierre_accion_correctora; } set { if (_fecha_cierre_accion_correctora != value) { _fecha_cierre_accion_correctora = value; OnPropertyChanged("Fecha_cierre_accion_correctora"); } } }
        private DateTime? _fecha_cierre_accion_correctora;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the task, while DataMember and the class's
        /// IsReference let DataContractSerializer carry it as a shared reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Expediente_tarea Expediente_tarea
        {
            get { return _expediente_tarea; }
            set
            {
                if (!ReferenceEquals(_expediente_tarea, value))
                {
                    var previousValue = _expediente_tarea;
                    _expediente_tarea = value;
                    // Runs after the field holds the new task, so the fixup reads the new value
                    // from the property and the old one from previousValue.
                    FixupExpediente_tarea(previousValue);
                    OnNavigationPropertyChanged("Expediente_tarea");
                }
            }
        }
        private Expediente_tarea _expediente_tarea;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Going through the property means clearing also removes this object from the task's
        /// collection and nulls Fk_expediente_tarea.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Expediente_tarea = null;
        }

        private void FixupExpediente_tarea(Expediente_tarea previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the Remove, so a previous task whose collection no longer holds this
            // object is left untouched.
            if (previousValue != null && previousValue.Expediente_no_conformidad.Contains(this))
            {
                previousValue.Expediente_no_conformidad.Remove(this);
            }
            if (Expediente_tarea != null)
            {
                Expediente_tarea.Expediente_no_conformidad.Add(this);
                // Example: moving from a task with Id 10 to one with Id 12 removes this object
                // from the first collection, adds it to the second and changes Fk_expediente_tarea
                // from 10 to 12.
                Fk_expediente_tarea = Expediente_tarea.Id;
            }
            else
            {
                // This key is nullable, so clearing the task also clears the key. The comment,
                // document and section rows keep their non-nullable task key instead.
                Fk_expediente_tarea = null;
            }
            // Called after both collections and the key are updated, with the old and the new
            // task.
            RecordReferenceChange("Expediente_tarea", previousValue, Expediente_tarea);
        }

        #endregion
    }
}
