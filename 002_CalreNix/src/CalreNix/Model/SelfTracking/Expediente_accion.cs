/*
 * Holds one row linking a Guid-keyed record to an Accion by long key, with text, date and status
 * columns, and keeps the Accion link consistent in both directions. Every setter does nothing when
 * the new value equals the old one. Otherwise it stores the value and raises OnPropertyChanged.
 * The Id key goes through CheckKeyChange first, and the three Fk_ columns first pass their
 * previous value to ChangeTracker.RecordOriginalValue. Assigning Accion runs FixupAccion, which
 * moves this object between Accion.Expediente_accion collections, copies the key into Fk_accion
 * and records the reference change; the setter then raises OnNavigationPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion))]
    public partial class Expediente_accion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: unlike the Fk_ columns it calls CheckKeyChange before storing, and it
        /// records no original value here.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// Foreign-key columns hand the value they are about to replace to
        /// ChangeTracker.RecordOriginalValue before overwriting it. Plain columns such as Valor
        /// skip that call.
        /// </summary>
        [DataMember]
        public Guid Fk_expediente { get { return _fk_expediente; } set { if (_fk_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente); _fk_expediente = value; OnPropertyChanged("Fk_expediente"); } } }
        private Guid _fk_expediente;
        [DataMember]
        public long Fk_accion { get { return _fk_accion; } set { if (_fk_accion != value) { ChangeTracker.RecordOriginalValue("Fk_accion", _fk_accion); _fk_accion = value; OnPropertyChanged("Fk_accion"); } } }
        private long _fk_accion;
        [DataMember]
        public string Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private string _valor;
        [DataMember]
        public string Propuesta_correccion_cliente { get { return _propuesta_correccion_cliente; } set { if (_propuesta_correccion_cliente != value) { _propuesta_correccion_cliente = value; OnPropertyChanged("Propuesta_correccion_cliente"); } } }
        private string _propuesta_correccion_cliente;
        [DataMember]
        public DateTime? Fecha_limite { get { return _fecha_limite; } set { if (_fecha_limite != value) { _fecha_limite = value; OnPropertyChanged("Fecha_limite"); } } }
        private DateTime? _fecha_limite;
        [DataMember]
        public short? Status { get { return _status; } set { if (_status != value) { _status = value; OnPropertyChanged("Status"); } } }
        private short? _status;
        [DataMember]
        public string Comentario_status { get { return _comentario_status; } set { if (_comentario_status != value) { _comentario_status = value; OnPropertyChanged("Comentario_status"); } } }
        private string _comentario_status;
        [DataMember]
        public string Notas_auditor { get { return _notas_auditor; } set { if (_notas_auditor != value) { _notas_auditor = value; OnPropertyChanged("Notas_auditor"); } } }
        private string _notas_auditor;
        [DataMember]
        public DateTime? Fecha_realizacion_accion_correctora { get { return _fecha_realizacion_accion_correctora; } set { if (_fecha_realizacion_accion_correctora != value) { _fecha_realizacion_accion_correctora = value; OnPropertyChanged("Fecha_realizacion_accion_correctora"); } } }
        private DateTime? _fecha_realizacion_accion_correctora;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        /// <summary>
        /// No navigation property in this class writes this key, unlike Fk_accion, so it changes
        /// only through this setter.
        /// </summary>
        [DataMember]
        public long Fk_expediente_seccion_especifica { get { return _fk_expediente_seccion_especifica; } set { if (_fk_expediente_seccion_especifica != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_seccion_especifica", _fk_expediente_seccion_especifica); _fk_expediente_seccion_especifica = value; OnPropertyChanged("Fk_expediente_seccion_especifica"); } } }
        private long _fk_expediente_seccion_especifica;
        [DataMember]
        public bool? Genera_nc { get { return _genera_nc; } set { if (_genera_nc != value) { _genera_nc = value; OnPropertyChanged("Genera_nc"); } } }
        private bool? _genera_nc;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this property, but it is still a DataMember.
        /// IsReference on the class lets DataContractSerializer keep a shared Accion as one object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Accion Accion
        {
            get { return _accion; }
            set
            {
                // ReferenceEquals rather than Equals: assigning the same instance again is a no-op
                // and raises no events.
                if (!ReferenceEquals(_accion, value))
                {
                    var previousValue = _accion;
                    _accion = value;
                    // The field is already updated when FixupAccion runs, so inside it Accion is
                    // the new value and previousValue the old one.
                    FixupAccion(previousValue);
                    OnNavigationPropertyChanged("Accion");
                }
            }
        }
        private Accion _accion;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Assigns null through the property rather than the field, so the fixup also detaches this
        /// object from the current Accion's collection.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Accion = null;
        }

        private void FixupAccion(Accion previousValue)
        {
            // While IsDeserializing is true, the fixup returns before touching either collection,
            // Fk_accion or RecordReferenceChange.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Expediente_accion.Contains(this))
            {
                previousValue.Expediente_accion.Remove(this);
            }
            // Example: setting Accion to an instance whose Id is 7 adds this object to its
            // Expediente_accion and sets Fk_accion to 7. Setting Accion to null skips this block,
            // so Fk_accion, a long with no null, keeps its last value.
            if (Accion != null)
            {
                Accion.Expediente_accion.Add(this);
                Fk_accion = Accion.Id;
            }
            // Runs after both collections and the key are updated, passing the old and the new
            // Accion.
            RecordReferenceChange("Accion", previousValue, Accion);
        }

        #endregion
    }
}
