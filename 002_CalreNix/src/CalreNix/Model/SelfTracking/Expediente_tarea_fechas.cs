/*
 * Holds client send and response dates and notes for one Guid-keyed row, with a nullable long
 * Fk_cabecera and a navigation link to Expediente_tarea. Setting Expediente_tarea moves this row
 * from the previous task's Expediente_tarea_fechas collection to the new one and records the
 * reference change. Unlike the other task-linked rows here, its fixup copies no key, so
 * Fk_cabecera and the navigation link are set independently.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea))]
    public partial class Expediente_tarea_fechas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Nullable foreign key recorded through ChangeTracker.RecordOriginalValue; the
        /// Expediente_tarea fixup below does not write it.
        /// </summary>
        [DataMember]
        public long? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private long? _fk_cabecera;
        /// <summary>
        /// Both client dates are nullable, and null means no date has been assigned.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_envio_cliente { get { return _fecha_envio_cliente; } set { if (_fecha_envio_cliente != value) { _fecha_envio_cliente = value; OnPropertyChanged("Fecha_envio_cliente"); } } }
        private DateTime? _fecha_envio_cliente;
        [DataMember]
        public DateTime? Fecha_respuesta_cliente { get { return _fecha_respuesta_cliente; } set { if (_fecha_respuesta_cliente != value) { _fecha_respuesta_cliente = value; OnPropertyChanged("Fecha_respuesta_cliente"); } } }
        private DateTime? _fecha_respuesta_cliente;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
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
                    FixupExpediente_tarea(previousValue);
                    OnNavigationPropertyChanged("Expediente_tarea");
                }
            }
        }
        private Expediente_tarea _expediente_tarea;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Nulling through the property detaches this row from the current task's collection.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Expediente_tarea = null;
        }

        private void FixupExpediente_tarea(Expediente_tarea previousValue)
        {
            // While deserializing, the collections are left as the serializer builds them and no
            // change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Expediente_tarea_fechas.Contains(this))
            {
                previousValue.Expediente_tarea_fechas.Remove(this);
            }
            // Adds this row to the new task's collection; no key changes here.
            if (Expediente_tarea != null)
            {
                Expediente_tarea.Expediente_tarea_fechas.Add(this);
            }
            RecordReferenceChange("Expediente_tarea", previousValue, Expediente_tarea);
        }

        #endregion
    }
}
