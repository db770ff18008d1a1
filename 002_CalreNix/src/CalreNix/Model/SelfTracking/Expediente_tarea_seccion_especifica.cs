/*
 * Places an Expediente_tarea within a section identified by a short Fk_expediente_seccion, with an
 * optional short Orden. Setting Expediente_tarea removes this row from the old task's
 * Expediente_tarea_seccion_especifica collection, adds it to the new one, copies the new task's Id
 * into Fk_expediente_tarea and records the reference change. Fk_expediente_seccion has no
 * navigation property here and is written only through its setter.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea))]
    public partial class Expediente_tarea_seccion_especifica : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// Short foreign key; its old value goes to ChangeTracker.RecordOriginalValue before being
        /// replaced.
        /// </summary>
        [DataMember]
        public short Fk_expediente_seccion { get { return _fk_expediente_seccion; } set { if (_fk_expediente_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_seccion", _fk_expediente_seccion); _fk_expediente_seccion = value; OnPropertyChanged("Fk_expediente_seccion"); } } }
        private short _fk_expediente_seccion;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public long Fk_expediente_tarea { get { return _fk_expediente_tarea; } set { if (_fk_expediente_tarea != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_tarea", _fk_expediente_tarea); _fk_expediente_tarea = value; OnPropertyChanged("Fk_expediente_tarea"); } } }
        private long _fk_expediente_tarea;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Expediente_tarea Expediente_tarea
        {
            get { return _expediente_tarea; }
            set
            {
                // Reassigning the same task is a no-op.
                if (!ReferenceEquals(_expediente_tarea, value))
                {
                    var previousValue = _expediente_tarea;
                    _expediente_tarea = value;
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
            // Detaches this row from the current task's collection; Fk_expediente_tarea keeps its
            // value.
            Expediente_tarea = null;
        }

        private void FixupExpediente_tarea(Expediente_tarea previousValue)
        {
            // Returns at once during deserialization, leaving the collections, the key and the
            // tracker untouched.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Expediente_tarea_seccion_especifica.Contains(this))
            {
                previousValue.Expediente_tarea_seccion_especifica.Remove(this);
            }
            if (Expediente_tarea != null)
            {
                Expediente_tarea.Expediente_tarea_seccion_especifica.Add(this);
                // Example: a task with Id 3 sets Fk_expediente_tarea to 3. Going through the
                // setter also records the old key as an original value.
                Fk_expediente_tarea = Expediente_tarea.Id;
            }
            RecordReferenceChange("Expediente_tarea", previousValue, Expediente_tarea);
        }

        #endregion
    }
}
