/*
 * Defines a partial, serialisable entity in which every property wraps a private field and changes
 * it only when the new value differs by the type's own equality. On a real change, the setter
 * assigns the field and calls OnPropertyChanged with a literal that must equal the property name.
 * Id runs CheckKeyChange before assigning. The seven Fk_ properties hand the outgoing value to
 * ChangeTracker.RecordOriginalValue before overwriting it. All other properties only notify.
 * DataContract with IsReference set preserves object identity, so an instance reached twice in a
 * graph is written once and re-linked on reading.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Expedientes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Because these are data members on properties, deserialisation assigns through the
        /// setters, so the same comparison and notification run while a serialised instance is read
        /// back.
        /// </summary>
        [DataMember]
        public string Actividades { get { return _actividades; } set { if (_actividades != value) { _actividades = value; OnPropertyChanged("Actividades"); } } }
        private string _actividades;
        /// <summary>
        /// A bool? has three states. Moving from null to false counts as a change and notifies,
        /// even though false is also the value of an unset bool.
        /// </summary>
        [DataMember]
        public bool? ConDuplicado { get { return _conDuplicado; } set { if (_conDuplicado != value) { _conDuplicado = value; OnPropertyChanged("ConDuplicado"); } } }
        private bool? _conDuplicado;
        /// <summary>
        /// Conforme uses the same three-state comparison as ConDuplicado. Assigning the same true
        /// or false twice raises only one notification.
        /// </summary>
        [DataMember]
        public bool? Conforme { get { return _conforme; } set { if (_conforme != value) { _conforme = value; OnPropertyChanged("Conforme"); } } }
        private bool? _conforme;
        [DataMember]
        public string DescDo { get { return _descDo; } set { if (_descDo != value) { _descDo = value; OnPropertyChanged("DescDo"); } } }
        private string _descDo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The Dir_ strings are independent of Fk_direccion. Changing that key does not clear or
        /// reload them, and changing them does not record an original value.
        /// </summary>
        [DataMember]
        public string Dir_codigo_postal { get { return _dir_codigo_postal; } set { if (_dir_codigo_postal != value) { _dir_codigo_postal = value; OnPropertyChanged("Dir_codigo_postal"); } } }
        private string _dir_codigo_postal;
        [DataMember]
        public string Dir_direccion { get { return _dir_direccion; } set { if (_dir_direccion != value) { _dir_direccion = value; OnPropertyChanged("Dir_direccion"); } } }
        private string _dir_direccion;
        [DataMember]
        public string Dir_municipio { get { return _dir_municipio; } set { if (_dir_municipio != value) { _dir_municipio = value; OnPropertyChanged("Dir_municipio"); } } }
        private string _dir_municipio;
        [DataMember]
        public string Dir_provincia { get { return _dir_provincia; } set { if (_dir_provincia != value) { _dir_provincia = value; OnPropertyChanged("Dir_provincia"); } } }
        private string _dir_provincia;
        /// <summary>
        /// Email1 and Email2 are plain strings with no format check. Any text, null or empty is
        /// accepted, and only an ordinal difference triggers notification.
        /// </summary>
        [DataMember]
        public string Email1 { get { return _email1; } set { if (_email1 != value) { _email1 = value; OnPropertyChanged("Email1"); } } }
        private string _email1;
        [DataMember]
        public string Email2 { get { return _email2; } set { if (_email2 != value) { _email2 = value; OnPropertyChanged("Email2"); } } }
        private string _email2;
        [DataMember]
        public string Estado_cobrado { get { return _estado_cobrado; } set { if (_estado_cobrado != value) { _estado_cobrado = value; OnPropertyChanged("Estado_cobrado"); } } }
        private string _estado_cobrado;
        [DataMember]
        public string Estado_descripcion { get { return _estado_descripcion; } set { if (_estado_descripcion != value) { _estado_descripcion = value; OnPropertyChanged("Estado_descripcion"); } } }
        private string _estado_descripcion;
        /// <summary>
        /// Fecha_apertura is a non-nullable DateTime, so a new instance holds DateTime.MinValue,
        /// and assigning MinValue is ignored. As with every DateTime here, equality compares ticks
        /// and not Kind.
        /// </summary>
        [DataMember]
        public DateTime Fecha_apertura { get { return _fecha_apertura; } set { if (_fecha_apertura != value) { _fecha_apertura = value; OnPropertyChanged("Fecha_apertura"); } } }
        private DateTime _fecha_apertura;
        /// <summary>
        /// For this DateTime?, null and any date differ, so clearing the date notifies. The setter
        /// does not compare it with Fecha_apertura or any other date, so no date order is enforced.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_auditoria { get { return _fecha_auditoria; } set { if (_fecha_auditoria != value) { _fecha_auditoria = value; OnPropertyChanged("Fecha_auditoria"); } } }
        private DateTime? _fecha_auditoria;
        [DataMember]
        public DateTime? Fecha_auditoria_exp_relacionado { get { return _fecha_auditoria_exp_relacionado; } set { if (_fecha_auditoria_exp_relacionado != value) { _fecha_auditoria_exp_relacionado = value; OnPropertyChanged("Fecha_auditoria_exp_relacionado"); } } }
        private DateTime? _fecha_auditoria_exp_relacionado;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public DateTime? Fecha_comite_certificacion { get { return _fecha_comite_certificacion; } set { if (_fecha_comite_certificacion != value) { _fecha_comite_certificacion = value; OnPropertyChanged("Fecha_comite_certificacion"); } } }
        private DateTime? _fecha_comite_certificacion;
        [DataMember]
        public DateTime? Fecha_contracte_us_marca { get { return _fecha_contracte_us_marca; } set { if (_fecha_contracte_us_marca != value) { _fecha_contracte_us_marca = value; OnPropertyChanged("Fecha_contracte_us_marca"); } } }
        private DateTime? _fecha_contracte_us_marca;
        [DataMember]
        public DateTime? Fecha_emision_certificado { get { return _fecha_emision_certificado; } set { if (_fecha_emision_certificado != value) { _fecha_emision_certificado = value; OnPropertyChanged("Fecha_emision_certificado"); } } }
        private DateTime? _fecha_emision_certificado;
        /// <summary>
        /// Fecha_factura has no link to Numero_factura or Serie_factura, so each of the three can
        /// be set or cleared on its own.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_factura { get { return _fecha_factura; } set { if (_fecha_factura != value) { _fecha_factura = value; OnPropertyChanged("Fecha_factura"); } } }
        private DateTime? _fecha_factura;
        [DataMember]
        public DateTime? Fecha_finalizacion { get { return _fecha_finalizacion; } set { if (_fecha_finalizacion != value) { _fecha_finalizacion = value; OnPropertyChanged("Fecha_finalizacion"); } } }
        private DateTime? _fecha_finalizacion;
        [DataMember]
        public DateTime? Fecha_inicio_certificado { get { return _fecha_inicio_certificado; } set { if (_fecha_inicio_certificado != value) { _fecha_inicio_certificado = value; OnPropertyChanged("Fecha_inicio_certificado"); } } }
        private DateTime? _fecha_inicio_certificado;
        [DataMember]
        public DateTime? Fecha_limite_cierre { get { return _fecha_limite_cierre; } set { if (_fecha_limite_cierre != value) { _fecha_limite_cierre = value; OnPropertyChanged("Fecha_limite_cierre"); } } }
        private DateTime? _fecha_limite_cierre;
        /// <summary>
        /// Fecha_nacimiento stores whatever DateTime it is given, time part included. Two values on
        /// the same day but at different times count as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_nacimiento { get { return _fecha_nacimiento; } set { if (_fecha_nacimiento != value) { _fecha_nacimiento = value; OnPropertyChanged("Fecha_nacimiento"); } } }
        private DateTime? _fecha_nacimiento;
        [DataMember]
        public DateTime? Fecha_plan_auditoria { get { return _fecha_plan_auditoria; } set { if (_fecha_plan_auditoria != value) { _fecha_plan_auditoria = value; OnPropertyChanged("Fecha_plan_auditoria"); } } }
        private DateTime? _fecha_plan_auditoria;
        [DataMember]
        public DateTime? Fecha_presupuesto { get { return _fecha_presupuesto; } set { if (_fecha_presupuesto != value) { _fecha_presupuesto = value; OnPropertyChanged("Fecha_presupuesto"); } } }
        private DateTime? _fecha_presupuesto;
        [DataMember]
        public DateTime? Fecha_prevista_auditoria { get { return _fecha_prevista_auditoria; } set { if (_fecha_prevista_auditoria != value) { _fecha_prevista_auditoria = value; OnPropertyChanged("Fecha_prevista_auditoria"); } } }
        private DateTime? _fecha_prevista_auditoria;
        [DataMember]
        public DateTime? Fecha_proxima_renovacion { get { return _fecha_proxima_renovacion; } set { if (_fecha_proxima_renovacion != value) { _fecha_proxima_renovacion = value; OnPropertyChanged("Fecha_proxima_renovacion"); } } }
        private DateTime? _fecha_proxima_renovacion;
        /// <summary>
        /// Fk_direccion is a Guid? key. The old value, possibly null, is passed to
        /// RecordOriginalValue before the field changes.
        /// </summary>
        [DataMember]
        public Guid? Fk_direccion { get { return _fk_direccion; } set { if (_fk_direccion != value) { ChangeTracker.RecordOriginalValue("Fk_direccion", _fk_direccion); _fk_direccion = value; OnPropertyChanged("Fk_direccion"); } } }
        private Guid? _fk_direccion;
        /// <summary>
        /// The short? key records its original value and then notifies. DescDo is set separately
        /// and does not follow it.
        /// </summary>
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        /// <summary>
        /// Fk_estado records the outgoing key, while Estado_descripcion and Estado_cobrado change
        /// only through their own setters.
        /// </summary>
        [DataMember]
        public short? Fk_estado { get { return _fk_estado; } set { if (_fk_estado != value) { ChangeTracker.RecordOriginalValue("Fk_estado", _fk_estado); _fk_estado = value; OnPropertyChanged("Fk_estado"); } } }
        private short? _fk_estado;
        /// <summary>
        /// Fk_persona is a string key, so the comparison is ordinal. Replacing "a" with "A" records
        /// the old value and notifies.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Fk_representante1 and Fk_representante2 keep separate original-value records, and the
        /// setters do not stop both from holding the same key.
        /// </summary>
        [DataMember]
        public string Fk_representante1 { get { return _fk_representante1; } set { if (_fk_representante1 != value) { ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1); _fk_representante1 = value; OnPropertyChanged("Fk_representante1"); } } }
        private string _fk_representante1;
        [DataMember]
        public string Fk_representante2 { get { return _fk_representante2; } set { if (_fk_representante2 != value) { ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2); _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } } }
        private string _fk_representante2;
        /// <summary>
        /// Fk_tipo_expediente is the only non-nullable Fk_ key. A new instance holds 0, so setting
        /// 0 records nothing. Any other short records the old value first, for example 0 when it is
        /// first changed to 3.
        /// </summary>
        [DataMember]
        public short Fk_tipo_expediente { get { return _fk_tipo_expediente; } set { if (_fk_tipo_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_expediente", _fk_tipo_expediente); _fk_tipo_expediente = value; OnPropertyChanged("Fk_tipo_expediente"); } } }
        private short _fk_tipo_expediente;
        /// <summary>
        /// The key check runs only on a real change, before assignment. A new instance starts at
        /// Guid.Empty, so assigning Guid.Empty skips CheckKeyChange.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Id_alternativo is an ordinary string property with no key check and no original-value
        /// record, unlike Id.
        /// </summary>
        [DataMember]
        public string Id_alternativo { get { return _id_alternativo; } set { if (_id_alternativo != value) { _id_alternativo = value; OnPropertyChanged("Id_alternativo"); } } }
        private string _id_alternativo;
        /// <summary>
        /// Id_auto is a nullable Guid that neither runs CheckKeyChange nor records an original
        /// value. Null is distinct from Guid.Empty, so moving between them notifies.
        /// </summary>
        [DataMember]
        public Guid? Id_auto { get { return _id_auto; } set { if (_id_auto != value) { _id_auto = value; OnPropertyChanged("Id_auto"); } } }
        private Guid? _id_auto;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        /// <summary>
        /// Informe_fq and Informe_org are dates whose matching Vigencia_ values have their own
        /// setters, so nothing keeps each pair consistent.
        /// </summary>
        [DataMember]
        public DateTime? Informe_fq { get { return _informe_fq; } set { if (_informe_fq != value) { _informe_fq = value; OnPropertyChanged("Informe_fq"); } } }
        private DateTime? _informe_fq;
        [DataMember]
        public DateTime? Informe_org { get { return _informe_org; } set { if (_informe_org != value) { _informe_org = value; OnPropertyChanged("Informe_org"); } } }
        private DateTime? _informe_org;
        [DataMember]
        public string Iniciales_tecnico { get { return _iniciales_tecnico; } set { if (_iniciales_tecnico != value) { _iniciales_tecnico = value; OnPropertyChanged("Iniciales_tecnico"); } } }
        private string _iniciales_tecnico;
        [DataMember]
        public string Motivo_resolucion { get { return _motivo_resolucion; } set { if (_motivo_resolucion != value) { _motivo_resolucion = value; OnPropertyChanged("Motivo_resolucion"); } } }
        private string _motivo_resolucion;
        [DataMember]
        public string Movil { get { return _movil; } set { if (_movil != value) { _movil = value; OnPropertyChanged("Movil"); } } }
        private string _movil;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Nombre_director_CT { get { return _nombre_director_CT; } set { if (_nombre_director_CT != value) { _nombre_director_CT = value; OnPropertyChanged("Nombre_director_CT"); } } }
        private string _nombre_director_CT;
        [DataMember]
        public string Nombre_representante_empresa { get { return _nombre_representante_empresa; } set { if (_nombre_representante_empresa != value) { _nombre_representante_empresa = value; OnPropertyChanged("Nombre_representante_empresa"); } } }
        private string _nombre_representante_empresa;
        [DataMember]
        public string Nombre_tecnico { get { return _nombre_tecnico; } set { if (_nombre_tecnico != value) { _nombre_tecnico = value; OnPropertyChanged("Nombre_tecnico"); } } }
        private string _nombre_tecnico;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Notas_Internas { get { return _notas_Internas; } set { if (_notas_Internas != value) { _notas_Internas = value; OnPropertyChanged("Notas_Internas"); } } }
        private string _notas_Internas;
        /// <summary>
        /// Numero is a non-nullable long, so a new instance holds 0. It is not tied to Serie, and
        /// either can change without the other.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Numero_certificado { get { return _numero_certificado; } set { if (_numero_certificado != value) { _numero_certificado = value; OnPropertyChanged("Numero_certificado"); } } }
        private string _numero_certificado;
        /// <summary>
        /// The nullable long follows lifted comparison: null against 5 is a change, while 5 against
        /// 5 is ignored.
        /// </summary>
        [DataMember]
        public long? Numero_exp_relacionado { get { return _numero_exp_relacionado; } set { if (_numero_exp_relacionado != value) { _numero_exp_relacionado = value; OnPropertyChanged("Numero_exp_relacionado"); } } }
        private long? _numero_exp_relacionado;
        /// <summary>
        /// Numero_factura and Numero_presupuesto are nullable longs set on their own. The setter
        /// does not check them against Serie_factura or Serie_presupuesto.
        /// </summary>
        [DataMember]
        public long? Numero_factura { get { return _numero_factura; } set { if (_numero_factura != value) { _numero_factura = value; OnPropertyChanged("Numero_factura"); } } }
        private long? _numero_factura;
        [DataMember]
        public long? Numero_presupuesto { get { return _numero_presupuesto; } set { if (_numero_presupuesto != value) { _numero_presupuesto = value; OnPropertyChanged("Numero_presupuesto"); } } }
        private long? _numero_presupuesto;
        [DataMember]
        public string Pliego_condiciones { get { return _pliego_condiciones; } set { if (_pliego_condiciones != value) { _pliego_condiciones = value; OnPropertyChanged("Pliego_condiciones"); } } }
        private string _pliego_condiciones;
        /// <summary>
        /// Serie compares ordinally, so a leading or trailing space makes a new value and triggers
        /// notification.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Serie_exp_relacionado { get { return _serie_exp_relacionado; } set { if (_serie_exp_relacionado != value) { _serie_exp_relacionado = value; OnPropertyChanged("Serie_exp_relacionado"); } } }
        private string _serie_exp_relacionado;
        [DataMember]
        public string Serie_factura { get { return _serie_factura; } set { if (_serie_factura != value) { _serie_factura = value; OnPropertyChanged("Serie_factura"); } } }
        private string _serie_factura;
        [DataMember]
        public string Serie_presupuesto { get { return _serie_presupuesto; } set { if (_serie_presupuesto != value) { _serie_presupuesto = value; OnPropertyChanged("Serie_presupuesto"); } } }
        private string _serie_presupuesto;
        [DataMember]
        public string Telefono_particular { get { return _telefono_particular; } set { if (_telefono_particular != value) { _telefono_particular = value; OnPropertyChanged("Telefono_particular"); } } }
        private string _telefono_particular;
        [DataMember]
        public string Telefono_trabajo { get { return _telefono_trabajo; } set { if (_telefono_trabajo != value) { _telefono_trabajo = value; OnPropertyChanged("Telefono_trabajo"); } } }
        private string _telefono_trabajo;
        [DataMember]
        public string Texto_revision { get { return _texto_revision; } set { if (_texto_revision != value) { _texto_revision = value; OnPropertyChanged("Texto_revision"); } } }
        private string _texto_revision;
        /// <summary>
        /// Tiempo_estimado accepts any decimal, including negatives, because the setter has no
        /// range check. The value 1.50 replacing 1.5 is ignored.
        /// </summary>
        [DataMember]
        public decimal? Tiempo_estimado { get { return _tiempo_estimado; } set { if (_tiempo_estimado != value) { _tiempo_estimado = value; OnPropertyChanged("Tiempo_estimado"); } } }
        private decimal? _tiempo_estimado;
        /// <summary>
        /// Tiene_otras_referencias is a non-nullable bool that starts false, so only assigning true
        /// on a new instance notifies.
        /// </summary>
        [DataMember]
        public bool Tiene_otras_referencias { get { return _tiene_otras_referencias; } set { if (_tiene_otras_referencias != value) { _tiene_otras_referencias = value; OnPropertyChanged("Tiene_otras_referencias"); } } }
        private bool _tiene_otras_referencias;
        [DataMember]
        public decimal? Trazas_adicionales { get { return _trazas_adicionales; } set { if (_trazas_adicionales != value) { _trazas_adicionales = value; OnPropertyChanged("Trazas_adicionales"); } } }
        private decimal? _trazas_adicionales;
        /// <summary>
        /// Vigencia_informe_fq is a DateTime? compared by ticks. The setter does not check it
        /// against Informe_fq.
        /// </summary>
        [DataMember]
        public DateTime? Vigencia_informe_fq { get { return _vigencia_informe_fq; } set { if (_vigencia_informe_fq != value) { _vigencia_informe_fq = value; OnPropertyChanged("Vigencia_informe_fq"); } } }
        private DateTime? _vigencia_informe_fq;
        [DataMember]
        public DateTime? Vigencia_informe_org { get { return _vigencia_informe_org; } set { if (_vigencia_informe_org != value) { _vigencia_informe_org = value; OnPropertyChanged("Vigencia_informe_org"); } } }
        private DateTime? _vigencia_informe_org;
        /// <summary>
        /// Volumen, VolumenSerie, Volumen_granel and VolumenGranelSerie are separate nullable
        /// decimals. Nothing here sums them or keeps them in step.
        /// </summary>
        [DataMember]
        public decimal? Volumen { get { return _volumen; } set { if (_volumen != value) { _volumen = value; OnPropertyChanged("Volumen"); } } }
        private decimal? _volumen;
        /// <summary>
        /// Because decimal equality is by numeric value, 10 and 10.000 are equal here, and the
        /// earlier scale stays stored.
        /// </summary>
        [DataMember]
        public decimal? VolumenGranelSerie { get { return _volumenGranelSerie; } set { if (_volumenGranelSerie != value) { _volumenGranelSerie = value; OnPropertyChanged("VolumenGranelSerie"); } } }
        private decimal? _volumenGranelSerie;
        /// <summary>
        /// VolumenSerie changes on its own. Setting it does not touch Volumen or Serie.
        /// </summary>
        [DataMember]
        public decimal? VolumenSerie { get { return _volumenSerie; } set { if (_volumenSerie != value) { _volumenSerie = value; OnPropertyChanged("VolumenSerie"); } } }
        private decimal? _volumenSerie;
        /// <summary>
        /// As with the other volume properties, null counts as a change against any number, so
        /// clearing the value notifies.
        /// </summary>
        [DataMember]
        public decimal? Volumen_granel { get { return _volumen_granel; } set { if (_volumen_granel != value) { _volumen_granel = value; OnPropertyChanged("Volumen_granel"); } } }
        /// <summary>
        /// This backing field holds null until a different value is assigned through
        /// Volumen_granel.
        /// </summary>
        private decimal? _volumen_granel;
        #endregion
    }
}
