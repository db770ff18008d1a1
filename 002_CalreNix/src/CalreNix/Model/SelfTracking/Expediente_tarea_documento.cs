/*
 * Records one document attached to an Expediente_tarea: a path, a date, a user, a user name and a
 * long Fk_documentacion, plus the task's long key. The task link is two-way. Setting
 * Expediente_tarea moves this row between the tasks' Expediente_tarea_documento collections and
 * sets Fk_expediente_tarea from the new task's Id. Fk_documentacion has no navigation property and
 * changes only through its setter.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea))]
    public partial class Expediente_tarea_documento : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property, checked with CheckKeyChange before assignment.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public long Fk_expediente_tarea { get { return _fk_expediente_tarea; } set { if (_fk_expediente_tarea != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_tarea", _fk_expediente_tarea); _fk_expediente_tarea = value; OnPropertyChanged("Fk_expediente_tarea"); } } }
        private long _fk_expediente_tarea;
        [DataMember]
        public DateTime Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime _fecha;
        /// <summary>
        /// The path is kept as given; the setter only compares, stores and raises
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Ruta_documento { get { return _ruta_documento; } set { if (_ruta_documento != value) { _ruta_documento = value; OnPropertyChanged("Ruta_documento"); } } }
        private string _ruta_documento;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public string Usuario_nombre { get { return _usuario_nombre; } set { if (_usuario_nombre != value) { _usuario_nombre = value; OnPropertyChanged("Usuario_nombre"); } } }
        private string _usuario_nombre;
        /// <summary>
        /// Foreign key with change recording but no navigation object in this class.
        /// </summary>
        [DataMember]
        public long Fk_documentacion { get { return _fk_documentacion; } set { if (_fk_documentacion != value) { ChangeTracker.RecordOriginalValue("Fk_documentacion", _fk_documentacion); _fk_documentacion = value; OnPropertyChanged("Fk_documentacion"); } } }
        private long _fk_documentacion;
        #endregion
        #region Navigation Properties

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
                    // The fixup runs after the field is set and before
                    // OnNavigationPropertyChanged, so listeners to that event see the collections
                    // and Fk_expediente_tarea already updated.
                    FixupExpediente_tarea(previousValue);
                    OnNavigationPropertyChanged("Expediente_tarea");
                }
            }
        }
        private Expediente_tarea _expediente_tarea;

        #endregion
        #region Association Fixup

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
            // Checks Contains first, so Remove runs only if the old task still lists this row.
            if (previousValue != null && previousValue.Expediente_tarea_documento.Contains(this))
            {
                previousValue.Expediente_tarea_documento.Remove(this);
            }
            // Example: moving from task Id 5 to task Id 9 leaves Fk_expediente_tarea at 9.
            // Clearing the task afterwards leaves it at 9 as well.
            if (Expediente_tarea != null)
            {
                Expediente_tarea.Expediente_tarea_documento.Add(this);
                Fk_expediente_tarea = Expediente_tarea.Id;
            }
            // Recorded after the collections change, with the old and the new task.
            RecordReferenceChange("Expediente_tarea", previousValue, Expediente_tarea);
        }

        #endregion
    }
}
