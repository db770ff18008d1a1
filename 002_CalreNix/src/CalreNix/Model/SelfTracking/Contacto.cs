/*
 * Holds a self-tracking record keyed by an int, with many optional string, date and small-number
 * fields, several foreign-key values and two child collections. Setters share one pattern: return
 * on an equal value, otherwise store it and call OnPropertyChanged. The key setter first calls
 * CheckKeyChange, and each Fk_ setter first passes the old value to
 * ChangeTracker.RecordOriginalValue. Personas_contactos and Incidencias are built lazily with
 * handlers that keep each child's Contacto property in step, then record the change. No setter
 * validates format or length, so any string, null or empty included, is stored unchanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Personas_contactos))]
    [KnownType(typeof(Incidencia))]
    public partial class Contacto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Int key: CheckKeyChange runs before the field is written. A new instance holds 0 until a
        /// value is assigned.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        /// <summary>
        /// Free text stored as given. Equality is ordinal string equality, so a change of letter
        /// case alone counts as a change.
        /// </summary>
        [DataMember]
        public string Nombre_apellidos { get { return _nombre_apellidos; } set { if (_nombre_apellidos != value) { _nombre_apellidos = value; OnPropertyChanged("Nombre_apellidos"); } } }
        private string _nombre_apellidos;
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        /// <summary>
        /// Phone values are plain strings, so leading zeros, spaces and symbols are kept exactly as
        /// entered. The three phone fields are separate, and none falls back to another when empty.
        /// </summary>
        [DataMember]
        public string Telefono_profesional { get { return _telefono_profesional; } set { if (_telefono_profesional != value) { _telefono_profesional = value; OnPropertyChanged("Telefono_profesional"); } } }
        private string _telefono_profesional;
        [DataMember]
        public string Telefono_movil { get { return _telefono_movil; } set { if (_telefono_movil != value) { _telefono_movil = value; OnPropertyChanged("Telefono_movil"); } } }
        private string _telefono_movil;
        [DataMember]
        public string Telefono_particular { get { return _telefono_particular; } set { if (_telefono_particular != value) { _telefono_particular = value; OnPropertyChanged("Telefono_particular"); } } }
        private string _telefono_particular;
        /// <summary>
        /// Two independent text fields; neither setter checks the format or compares against the
        /// other, so both may hold the same value.
        /// </summary>
        [DataMember]
        public string Email1 { get { return _email1; } set { if (_email1 != value) { _email1 = value; OnPropertyChanged("Email1"); } } }
        private string _email1;
        [DataMember]
        public string Email2 { get { return _email2; } set { if (_email2 != value) { _email2 = value; OnPropertyChanged("Email2"); } } }
        private string _email2;
        /// <summary>
        /// Stored as raw strings with no check that they are well-formed.
        /// </summary>
        [DataMember]
        public string Url_twitter { get { return _url_twitter; } set { if (_url_twitter != value) { _url_twitter = value; OnPropertyChanged("Url_twitter"); } } }
        private string _url_twitter;
        [DataMember]
        public string Url_facebook { get { return _url_facebook; } set { if (_url_facebook != value) { _url_facebook = value; OnPropertyChanged("Url_facebook"); } } }
        private string _url_facebook;
        /// <summary>
        /// Free text stored unchanged; its length isn't checked here.
        /// </summary>
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        /// <summary>
        /// Fecha_modificacion and Usuario_modificacion are ordinary properties; nothing in this
        /// class updates them when other fields change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// Nullable: null leaves the date unset, distinct from any real date, and no setter
        /// compares it with the current date.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_nacimiento { get { return _fecha_nacimiento; } set { if (_fecha_nacimiento != value) { _fecha_nacimiento = value; OnPropertyChanged("Fecha_nacimiento"); } } }
        private DateTime? _fecha_nacimiento;
        /// <summary>
        /// Numeric code in the byte range 0 to 255, with null as a separate no-value state; this
        /// class attaches no meaning to the numbers.
        /// </summary>
        [DataMember]
        public byte? Sexo_codigo { get { return _sexo_codigo; } set { if (_sexo_codigo != value) { _sexo_codigo = value; OnPropertyChanged("Sexo_codigo"); } } }
        private byte? _sexo_codigo;
        /// <summary>
        /// Nullable int stored as given. Null and 0 are different values, so switching between them
        /// raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? MailJetID { get { return _mailJetID; } set { if (_mailJetID != value) { _mailJetID = value; OnPropertyChanged("MailJetID"); } } }
        private int? _mailJetID;
        /// <summary>
        /// Provincia is plain text while the country is the numeric Fk_pais, so only Fk_pais passes
        /// an original value on change.
        /// </summary>
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        /// <summary>
        /// The old value goes to RecordOriginalValue before the field is overwritten: changing from
        /// 1 to 2 passes 1, and null to null is equal and passes nothing.
        /// </summary>
        [DataMember]
        public short? Fk_pais { get { return _fk_pais; } set { if (_fk_pais != value) { ChangeTracker.RecordOriginalValue("Fk_pais", _fk_pais); _fk_pais = value; OnPropertyChanged("Fk_pais"); } } }
        private short? _fk_pais;
        /// <summary>
        /// The two byte? slots hold 0 to 255 or null. Nothing here checks a range or an order
        /// between slot 1 and slot 2.
        /// </summary>
        [DataMember]
        public byte? Hora_preferente_visita_comercial_1 { get { return _hora_preferente_visita_comercial_1; } set { if (_hora_preferente_visita_comercial_1 != value) { _hora_preferente_visita_comercial_1 = value; OnPropertyChanged("Hora_preferente_visita_comercial_1"); } } }
        private byte? _hora_preferente_visita_comercial_1;
        [DataMember]
        public byte? Hora_preferente_visita_comercial_2 { get { return _hora_preferente_visita_comercial_2; } set { if (_hora_preferente_visita_comercial_2 != value) { _hora_preferente_visita_comercial_2 = value; OnPropertyChanged("Hora_preferente_visita_comercial_2"); } } }
        private byte? _hora_preferente_visita_comercial_2;
        /// <summary>
        /// Free text kept apart from the two byte? slots above; setting it doesn't touch them.
        /// </summary>
        [DataMember]
        public string Ampliacion_horario_visita_comercial { get { return _ampliacion_horario_visita_comercial; } set { if (_ampliacion_horario_visita_comercial != value) { _ampliacion_horario_visita_comercial = value; OnPropertyChanged("Ampliacion_horario_visita_comercial"); } } }
        private string _ampliacion_horario_visita_comercial;
        /// <summary>
        /// Same shape as the visit slots: two independent byte? values and a free-text field, none
        /// of them validated.
        /// </summary>
        [DataMember]
        public byte? Hora_preferente_preventa_telf_1 { get { return _hora_preferente_preventa_telf_1; } set { if (_hora_preferente_preventa_telf_1 != value) { _hora_preferente_preventa_telf_1 = value; OnPropertyChanged("Hora_preferente_preventa_telf_1"); } } }
        private byte? _hora_preferente_preventa_telf_1;
        [DataMember]
        public byte? Hora_preferente_preventa_telf_2 { get { return _hora_preferente_preventa_telf_2; } set { if (_hora_preferente_preventa_telf_2 != value) { _hora_preferente_preventa_telf_2 = value; OnPropertyChanged("Hora_preferente_preventa_telf_2"); } } }
        private byte? _hora_preferente_preventa_telf_2;
        [DataMember]
        public string Ampliacion_horario_preventa_telf { get { return _ampliacion_horario_preventa_telf; } set { if (_ampliacion_horario_preventa_telf != value) { _ampliacion_horario_preventa_telf = value; OnPropertyChanged("Ampliacion_horario_preventa_telf"); } } }
        private string _ampliacion_horario_preventa_telf;
        /// <summary>
        /// Each of these strings is set on its own; no setter links one to another or checks its
        /// format.
        /// </summary>
        [DataMember]
        public string Num_carnet_aplicador { get { return _num_carnet_aplicador; } set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("Num_carnet_aplicador"); } } }
        private string _num_carnet_aplicador;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        [DataMember]
        public string Dni_propietario_carnet_aplicador { get { return _dni_propietario_carnet_aplicador; } set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } } }
        private string _dni_propietario_carnet_aplicador;
        /// <summary>
        /// Nullable date with no comparison against the current date or any other field.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_caducidad_carnet_aplicador { get { return _fecha_caducidad_carnet_aplicador; } set { if (_fecha_caducidad_carnet_aplicador != value) { _fecha_caducidad_carnet_aplicador = value; OnPropertyChanged("Fecha_caducidad_carnet_aplicador"); } } }
        private DateTime? _fecha_caducidad_carnet_aplicador;
        /// <summary>
        /// The Ropo_propietario_ fields are separate plain strings, the country among them as text,
        /// unlike the numeric Fk_pais. None of them records an original value.
        /// </summary>
        [DataMember]
        public string Ropo_propietario_razon_fiscal { get { return _ropo_propietario_razon_fiscal; } set { if (_ropo_propietario_razon_fiscal != value) { _ropo_propietario_razon_fiscal = value; OnPropertyChanged("Ropo_propietario_razon_fiscal"); } } }
        private string _ropo_propietario_razon_fiscal;
        [DataMember]
        public string Ropo_propietario_direccion { get { return _ropo_propietario_direccion; } set { if (_ropo_propietario_direccion != value) { _ropo_propietario_direccion = value; OnPropertyChanged("Ropo_propietario_direccion"); } } }
        private string _ropo_propietario_direccion;
        [DataMember]
        public string Ropo_propietario_email { get { return _ropo_propietario_email; } set { if (_ropo_propietario_email != value) { _ropo_propietario_email = value; OnPropertyChanged("Ropo_propietario_email"); } } }
        private string _ropo_propietario_email;
        [DataMember]
        public string Ropo_propietario_telefono { get { return _ropo_propietario_telefono; } set { if (_ropo_propietario_telefono != value) { _ropo_propietario_telefono = value; OnPropertyChanged("Ropo_propietario_telefono"); } } }
        private string _ropo_propietario_telefono;
        [DataMember]
        public string Ropo_propietario_codigo_postal { get { return _ropo_propietario_codigo_postal; } set { if (_ropo_propietario_codigo_postal != value) { _ropo_propietario_codigo_postal = value; OnPropertyChanged("Ropo_propietario_codigo_postal"); } } }
        private string _ropo_propietario_codigo_postal;
        [DataMember]
        public string Ropo_propietario_municipio { get { return _ropo_propietario_municipio; } set { if (_ropo_propietario_municipio != value) { _ropo_propietario_municipio = value; OnPropertyChanged("Ropo_propietario_municipio"); } } }
        private string _ropo_propietario_municipio;
        [DataMember]
        public string Ropo_propietario_pais { get { return _ropo_propietario_pais; } set { if (_ropo_propietario_pais != value) { _ropo_propietario_pais = value; OnPropertyChanged("Ropo_propietario_pais"); } } }
        private string _ropo_propietario_pais;
        /// <summary>
        /// Tipo_contacto and Status_lead accept any string; nothing ties them to Fk_cualificacion
        /// or Fk_motivo_descarte.
        /// </summary>
        [DataMember]
        public string Tipo_contacto { get { return _tipo_contacto; } set { if (_tipo_contacto != value) { _tipo_contacto = value; OnPropertyChanged("Tipo_contacto"); } } }
        private string _tipo_contacto;
        [DataMember]
        public string Status_lead { get { return _status_lead; } set { if (_status_lead != value) { _status_lead = value; OnPropertyChanged("Status_lead"); } } }
        private string _status_lead;
        /// <summary>
        /// Fk_origen, Fk_cualificacion, Fk_motivo_descarte and Fk_detalle_origen are independent;
        /// setting one leaves the others unchanged even where they look related.
        /// </summary>
        [DataMember]
        public int? Fk_origen { get { return _fk_origen; } set { if (_fk_origen != value) { ChangeTracker.RecordOriginalValue("Fk_origen", _fk_origen); _fk_origen = value; OnPropertyChanged("Fk_origen"); } } }
        private int? _fk_origen;
        [DataMember]
        public int? Fk_cualificacion { get { return _fk_cualificacion; } set { if (_fk_cualificacion != value) { ChangeTracker.RecordOriginalValue("Fk_cualificacion", _fk_cualificacion); _fk_cualificacion = value; OnPropertyChanged("Fk_cualificacion"); } } }
        private int? _fk_cualificacion;
        [DataMember]
        public int? Fk_motivo_descarte { get { return _fk_motivo_descarte; } set { if (_fk_motivo_descarte != value) { ChangeTracker.RecordOriginalValue("Fk_motivo_descarte", _fk_motivo_descarte); _fk_motivo_descarte = value; OnPropertyChanged("Fk_motivo_descarte"); } } }
        private int? _fk_motivo_descarte;
        /// <summary>
        /// Plain text kept next to Fk_motivo_descarte; clearing that foreign key doesn't clear this
        /// string.
        /// </summary>
        [DataMember]
        public string Observaciones_descarte { get { return _observaciones_descarte; } set { if (_observaciones_descarte != value) { _observaciones_descarte = value; OnPropertyChanged("Observaciones_descarte"); } } }
        private string _observaciones_descarte;
        /// <summary>
        /// Two separate nullable dates with no order enforced between them.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_lead { get { return _fecha_lead; } set { if (_fecha_lead != value) { _fecha_lead = value; OnPropertyChanged("Fecha_lead"); } } }
        private DateTime? _fecha_lead;
        [DataMember]
        public DateTime? Fecha_calificacion { get { return _fecha_calificacion; } set { if (_fecha_calificacion != value) { _fecha_calificacion = value; OnPropertyChanged("Fecha_calificacion"); } } }
        private DateTime? _fecha_calificacion;
        [DataMember]
        public string Empresa_lead { get { return _empresa_lead; } set { if (_empresa_lead != value) { _empresa_lead = value; OnPropertyChanged("Empresa_lead"); } } }
        private string _empresa_lead;
        [DataMember]
        public string Cargo_lead { get { return _cargo_lead; } set { if (_cargo_lead != value) { _cargo_lead = value; OnPropertyChanged("Cargo_lead"); } } }
        private string _cargo_lead;
        /// <summary>
        /// The only string foreign key on this class. It is compared by value and passed to
        /// RecordOriginalValue like the numeric ones, so null to empty string counts as a change.
        /// </summary>
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        [DataMember]
        public int? Fk_detalle_origen { get { return _fk_detalle_origen; } set { if (_fk_detalle_origen != value) { ChangeTracker.RecordOriginalValue("Fk_detalle_origen", _fk_detalle_origen); _fk_detalle_origen = value; OnPropertyChanged("Fk_detalle_origen"); } } }
        private int? _fk_detalle_origen;
        /// <summary>
        /// Plain URL strings with no format check.
        /// </summary>
        [DataMember]
        public string Url_linkedin { get { return _url_linkedin; } set { if (_url_linkedin != value) { _url_linkedin = value; OnPropertyChanged("Url_linkedin"); } } }
        private string _url_linkedin;
        [DataMember]
        public string Url_web { get { return _url_web; } set { if (_url_web != value) { _url_web = value; OnPropertyChanged("Url_web"); } } }
        private string _url_web;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// A read that finds no collection creates an empty one with FixupPersonas_contactos
        /// attached, so this never returns null. Assigning a whole new collection goes through
        /// SetCollection with the same handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_contactos> Personas_contactos
        {
            get
            {
                if (_personas_contactos == null)
                {
                    _personas_contactos = new TrackableCollection<Personas_contactos>();
                    _personas_contactos.CollectionChanged += FixupPersonas_contactos;
                }
                return _personas_contactos;
            }
            set { SetCollection(ref _personas_contactos, value, FixupPersonas_contactos, "Personas_contactos"); }
        }
        private TrackableCollection<Personas_contactos> _personas_contactos;

        /// <summary>
        /// Same lazy pattern for Incidencias, with FixupIncidencias as the handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set { SetCollection(ref _incidencias, value, FixupIncidencias, "Incidencias"); }
        }
        private TrackableCollection<Incidencia> _incidencias;

        #endregion
        #region Association Fixup

        /// <summary>
        /// The getters run here, so an empty collection is created for any not yet built.
        /// Personas_contactos is cleared before Incidencias.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Personas_contactos.Clear();
            Incidencias.Clear();
        }

        /// <summary>
        /// Does nothing, not even the change record, while IsDeserializing is set. Each added
        /// Personas_contactos gets Contacto pointed at this entity. A removed one has Contacto
        /// nulled only when it still refers here, so an item already reassigned to another Contacto
        /// stays with it. The event arguments then go unchanged to RecordCollectionChange.
        /// </summary>
        private void FixupPersonas_contactos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Personas_contactos item in e.NewItems)
                {
                    item.Contacto = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Personas_contactos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contacto, this))
                    {
                        item.Contacto = null;
                    }
                }
            }
            RecordCollectionChange("Personas_contactos", e);
        }

        /// <summary>
        /// Mirrors FixupPersonas_contactos for Incidencia items. Adds set Contacto to this entity,
        /// removals clear it only if it still equals this entity, and the change is recorded under
        /// the name Incidencias.
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Contacto = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contacto, this))
                    {
                        item.Contacto = null;
                    }
                }
            }
            RecordCollectionChange("Incidencias", e);
        }

        #endregion
    }
}
