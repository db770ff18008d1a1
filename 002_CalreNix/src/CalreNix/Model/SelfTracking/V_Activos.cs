/*
 * Holds a wide, flat serializable record: a string Codigo plus dozens of nullable numbers, dates
 * and strings. Every setter follows one rule: compare with the stored field, return if equal,
 * otherwise store and call OnPropertyChanged with the property's name. Codigo additionally calls
 * CheckKeyChange first, and each of the eight Fk_ properties passes its previous value to
 * ChangeTracker.RecordOriginalValue before it is overwritten. No setter validates ranges, ties one
 * field to another or computes a value; every amount and description is stored exactly as
 * assigned.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Activos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only property that calls CheckKeyChange; the call precedes assignment, so
        /// the old code is still in the field when it runs.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        /// <summary>
        /// Plain string setters accept null; null over null is equal and skipped, while null over
        /// "" is a change that is stored and notified.
        /// </summary>
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// byte? holds 0 to 255 or null; lifted != treats null and 0 as different, so going from
        /// null to 0 stores 0 and calls OnPropertyChanged.
        /// </summary>
        [DataMember]
        public byte? Tipo_activo { get { return _tipo_activo; } set { if (_tipo_activo != value) { _tipo_activo = value; OnPropertyChanged("Tipo_activo"); } } }
        private byte? _tipo_activo;
        /// <summary>
        /// Fk_familia records its previous value through ChangeTracker.RecordOriginalValue before
        /// overwriting, unlike Desc_familia below, which only notifies; changing Fk_familia leaves
        /// Desc_familia as it was until that is set separately.
        /// </summary>
        [DataMember]
        public string Fk_familia { get { return _fk_familia; } set { if (_fk_familia != value) { ChangeTracker.RecordOriginalValue("Fk_familia", _fk_familia); _fk_familia = value; OnPropertyChanged("Fk_familia"); } } }
        private string _fk_familia;
        [DataMember]
        public string Desc_familia { get { return _desc_familia; } set { if (_desc_familia != value) { _desc_familia = value; OnPropertyChanged("Desc_familia"); } } }
        private string _desc_familia;
        /// <summary>
        /// Serie_doc and Num_doc are independent strings; since each setter compares only against
        /// its own field, changing both notifies twice, once per name.
        /// </summary>
        [DataMember]
        public string Serie_doc { get { return _serie_doc; } set { if (_serie_doc != value) { _serie_doc = value; OnPropertyChanged("Serie_doc"); } } }
        private string _serie_doc;
        [DataMember]
        public string Num_doc { get { return _num_doc; } set { if (_num_doc != value) { _num_doc = value; OnPropertyChanged("Num_doc"); } } }
        private string _num_doc;
        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind, so replacing a Local value with a
        /// Utc value of the same ticks counts as unchanged; any tick difference, or a switch to or
        /// from null, is a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_doc { get { return _fecha_doc; } set { if (_fecha_doc != value) { _fecha_doc = value; OnPropertyChanged("Fecha_doc"); } } }
        private DateTime? _fecha_doc;
        [DataMember]
        public DateTime? Fecha_compra { get { return _fecha_compra; } set { if (_fecha_compra != value) { _fecha_compra = value; OnPropertyChanged("Fecha_compra"); } } }
        private DateTime? _fecha_compra;
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        /// <summary>
        /// decimal equality ignores scale: setting 10.00 over 10.0 is no change and raises nothing,
        /// so the stored value keeps the scale of 10.0.
        /// </summary>
        [DataMember]
        public decimal? Valor_compra { get { return _valor_compra; } set { if (_valor_compra != value) { _valor_compra = value; OnPropertyChanged("Valor_compra"); } } }
        private decimal? _valor_compra;
        [DataMember]
        public decimal? Valor_regularizado { get { return _valor_regularizado; } set { if (_valor_regularizado != value) { _valor_regularizado = value; OnPropertyChanged("Valor_regularizado"); } } }
        private decimal? _valor_regularizado;
        [DataMember]
        public byte? Tipo_amortizacion { get { return _tipo_amortizacion; } set { if (_tipo_amortizacion != value) { _tipo_amortizacion = value; OnPropertyChanged("Tipo_amortizacion"); } } }
        private byte? _tipo_amortizacion;
        /// <summary>
        /// The Cuenta_ strings and the Desc_cc_ strings further down are set independently; no
        /// setter here copies or clears one when the other changes.
        /// </summary>
        [DataMember]
        public string Cuenta_activo { get { return _cuenta_activo; } set { if (_cuenta_activo != value) { _cuenta_activo = value; OnPropertyChanged("Cuenta_activo"); } } }
        private string _cuenta_activo;
        [DataMember]
        public string Cuenta_amort_acumulada { get { return _cuenta_amort_acumulada; } set { if (_cuenta_amort_acumulada != value) { _cuenta_amort_acumulada = value; OnPropertyChanged("Cuenta_amort_acumulada"); } } }
        private string _cuenta_amort_acumulada;
        [DataMember]
        public string Cuenta_dotacion_amort { get { return _cuenta_dotacion_amort; } set { if (_cuenta_dotacion_amort != value) { _cuenta_dotacion_amort = value; OnPropertyChanged("Cuenta_dotacion_amort"); } } }
        private string _cuenta_dotacion_amort;
        [DataMember]
        public string Cuenta_beneficio_amort { get { return _cuenta_beneficio_amort; } set { if (_cuenta_beneficio_amort != value) { _cuenta_beneficio_amort = value; OnPropertyChanged("Cuenta_beneficio_amort"); } } }
        private string _cuenta_beneficio_amort;
        /// <summary>
        /// Vida_util is int? and is stored as given, with no bounds applied by the setter.
        /// </summary>
        [DataMember]
        public int? Vida_util { get { return _vida_util; } set { if (_vida_util != value) { _vida_util = value; OnPropertyChanged("Vida_util"); } } }
        private int? _vida_util;
        /// <summary>
        /// Horas_turno and Turnos are byte?, so 0 and null stay distinct: clearing a value to null
        /// notifies, and setting the same number back notifies again.
        /// </summary>
        [DataMember]
        public byte? Horas_turno { get { return _horas_turno; } set { if (_horas_turno != value) { _horas_turno = value; OnPropertyChanged("Horas_turno"); } } }
        private byte? _horas_turno;
        [DataMember]
        public byte? Turnos { get { return _turnos; } set { if (_turnos != value) { _turnos = value; OnPropertyChanged("Turnos"); } } }
        private byte? _turnos;
        /// <summary>
        /// The three rates are stored independently of one another; each setter compares only with
        /// its own previous value.
        /// </summary>
        [DataMember]
        public decimal? Tasa_minima { get { return _tasa_minima; } set { if (_tasa_minima != value) { _tasa_minima = value; OnPropertyChanged("Tasa_minima"); } } }
        private decimal? _tasa_minima;
        [DataMember]
        public decimal? Tasa_maxima { get { return _tasa_maxima; } set { if (_tasa_maxima != value) { _tasa_maxima = value; OnPropertyChanged("Tasa_maxima"); } } }
        private decimal? _tasa_maxima;
        [DataMember]
        public decimal? Tasa_actual { get { return _tasa_actual; } set { if (_tasa_actual != value) { _tasa_actual = value; OnPropertyChanged("Tasa_actual"); } } }
        private decimal? _tasa_actual;
        /// <summary>
        /// En_curso is a non-nullable bool, so a record never assigned reads false, and only an
        /// actual flip between false and true calls OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool En_curso { get { return _en_curso; } set { if (_en_curso != value) { _en_curso = value; OnPropertyChanged("En_curso"); } } }
        private bool _en_curso;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Tags { get { return _tags; } set { if (_tags != value) { _tags = value; OnPropertyChanged("Tags"); } } }
        private string _tags;
        /// <summary>
        /// For byte[] the != operator compares references, not contents: assigning a new array with
        /// the same bytes counts as a change and is stored, while mutating the current array in
        /// place calls nothing.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public byte? Tipo_activo_mobiliario { get { return _tipo_activo_mobiliario; } set { if (_tipo_activo_mobiliario != value) { _tipo_activo_mobiliario = value; OnPropertyChanged("Tipo_activo_mobiliario"); } } }
        private byte? _tipo_activo_mobiliario;
        [DataMember]
        public byte? Tipo_activo_inmobiliario { get { return _tipo_activo_inmobiliario; } set { if (_tipo_activo_inmobiliario != value) { _tipo_activo_inmobiliario = value; OnPropertyChanged("Tipo_activo_inmobiliario"); } } }
        private byte? _tipo_activo_inmobiliario;
        [DataMember]
        public string Codigo_isin { get { return _codigo_isin; } set { if (_codigo_isin != value) { _codigo_isin = value; OnPropertyChanged("Codigo_isin"); } } }
        private string _codigo_isin;
        /// <summary>
        /// Periodo_liquidacion_intereses is byte? as well; the setter stores any value from 0 to
        /// 255, or null, without a range check.
        /// </summary>
        [DataMember]
        public byte? Periodo_liquidacion_intereses { get { return _periodo_liquidacion_intereses; } set { if (_periodo_liquidacion_intereses != value) { _periodo_liquidacion_intereses = value; OnPropertyChanged("Periodo_liquidacion_intereses"); } } }
        private byte? _periodo_liquidacion_intereses;
        /// <summary>
        /// Fecha_vencimiento and Numero_vencimientos are not linked by any setter; each changes
        /// only through its own assignment.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_vencimiento { get { return _fecha_vencimiento; } set { if (_fecha_vencimiento != value) { _fecha_vencimiento = value; OnPropertyChanged("Fecha_vencimiento"); } } }
        private DateTime? _fecha_vencimiento;
        [DataMember]
        public byte? Tipo_calculo { get { return _tipo_calculo; } set { if (_tipo_calculo != value) { _tipo_calculo = value; OnPropertyChanged("Tipo_calculo"); } } }
        private byte? _tipo_calculo;
        /// <summary>
        /// Fk_divisa_origen is a short? and, like the other Fk_ values, records its old value, null
        /// included, before the new one is stored; Desc_divisa is not updated by it.
        /// </summary>
        [DataMember]
        public short? Fk_divisa_origen { get { return _fk_divisa_origen; } set { if (_fk_divisa_origen != value) { ChangeTracker.RecordOriginalValue("Fk_divisa_origen", _fk_divisa_origen); _fk_divisa_origen = value; OnPropertyChanged("Fk_divisa_origen"); } } }
        private short? _fk_divisa_origen;
        [DataMember]
        public decimal? Precio_compra { get { return _precio_compra; } set { if (_precio_compra != value) { _precio_compra = value; OnPropertyChanged("Precio_compra"); } } }
        private decimal? _precio_compra;
        [DataMember]
        public decimal? Precio_nominal { get { return _precio_nominal; } set { if (_precio_nominal != value) { _precio_nominal = value; OnPropertyChanged("Precio_nominal"); } } }
        private decimal? _precio_nominal;
        /// <summary>
        /// Cantidad, Precio_nominal and Valor_nominal are stored separately; no setter multiplies
        /// or derives one from the others, so each holds whatever was last assigned to it.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Valor_nominal { get { return _valor_nominal; } set { if (_valor_nominal != value) { _valor_nominal = value; OnPropertyChanged("Valor_nominal"); } } }
        private decimal? _valor_nominal;
        /// <summary>
        /// The two rev96 amounts follow the decimal rule above, so 0 and 0.00 compare equal while
        /// null to 0 is a change.
        /// </summary>
        [DataMember]
        public decimal? Importe_rev96 { get { return _importe_rev96; } set { if (_importe_rev96 != value) { _importe_rev96 = value; OnPropertyChanged("Importe_rev96"); } } }
        private decimal? _importe_rev96;
        [DataMember]
        public decimal? Importe_amortizacion_rev96 { get { return _importe_amortizacion_rev96; } set { if (_importe_amortizacion_rev96 != value) { _importe_amortizacion_rev96 = value; OnPropertyChanged("Importe_amortizacion_rev96"); } } }
        private decimal? _importe_amortizacion_rev96;
        /// <summary>
        /// Importe_amortizado and Importe_pendiente are both plain stored values; setting one does
        /// not update the other.
        /// </summary>
        [DataMember]
        public decimal? Importe_amortizado { get { return _importe_amortizado; } set { if (_importe_amortizado != value) { _importe_amortizado = value; OnPropertyChanged("Importe_amortizado"); } } }
        private decimal? _importe_amortizado;
        [DataMember]
        public decimal? Importe_pendiente { get { return _importe_pendiente; } set { if (_importe_pendiente != value) { _importe_pendiente = value; OnPropertyChanged("Importe_pendiente"); } } }
        private decimal? _importe_pendiente;
        [DataMember]
        public DateTime? F_ultima_amortizacion { get { return _f_ultima_amortizacion; } set { if (_f_ultima_amortizacion != value) { _f_ultima_amortizacion = value; OnPropertyChanged("F_ultima_amortizacion"); } } }
        private DateTime? _f_ultima_amortizacion;
        [DataMember]
        public DateTime? F_primera_amortizacion { get { return _f_primera_amortizacion; } set { if (_f_primera_amortizacion != value) { _f_primera_amortizacion = value; OnPropertyChanged("F_primera_amortizacion"); } } }
        private DateTime? _f_primera_amortizacion;
        /// <summary>
        /// Fk_persona records its original value like the other Fk_ properties, while
        /// NombreCompleto further down is a separate string that this setter does not touch.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public int? Numero_vencimientos { get { return _numero_vencimientos; } set { if (_numero_vencimientos != value) { _numero_vencimientos = value; OnPropertyChanged("Numero_vencimientos"); } } }
        private int? _numero_vencimientos;
        /// <summary>
        /// Fk_centro and Fk_empresa are int? compared with lifted !=, so null to 0 is a change, and
        /// the original null is recorded before 0 is stored.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        /// <summary>
        /// Fk_serie_libro and Fk_numero_libro each make their own RecordOriginalValue call, so
        /// changing both records two original values, one under each name.
        /// </summary>
        [DataMember]
        public string Fk_serie_libro { get { return _fk_serie_libro; } set { if (_fk_serie_libro != value) { ChangeTracker.RecordOriginalValue("Fk_serie_libro", _fk_serie_libro); _fk_serie_libro = value; OnPropertyChanged("Fk_serie_libro"); } } }
        private string _fk_serie_libro;
        [DataMember]
        public long? Fk_numero_libro { get { return _fk_numero_libro; } set { if (_fk_numero_libro != value) { ChangeTracker.RecordOriginalValue("Fk_numero_libro", _fk_numero_libro); _fk_numero_libro = value; OnPropertyChanged("Fk_numero_libro"); } } }
        private long? _fk_numero_libro;
        /// <summary>
        /// NombreCompleto and the Desc_ strings down to Desc_tipo_calculo only notify; none calls
        /// RecordOriginalValue or CheckKeyChange.
        /// </summary>
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Desc_cc_activo { get { return _desc_cc_activo; } set { if (_desc_cc_activo != value) { _desc_cc_activo = value; OnPropertyChanged("Desc_cc_activo"); } } }
        private string _desc_cc_activo;
        [DataMember]
        public string Desc_cc_amort_acumulada { get { return _desc_cc_amort_acumulada; } set { if (_desc_cc_amort_acumulada != value) { _desc_cc_amort_acumulada = value; OnPropertyChanged("Desc_cc_amort_acumulada"); } } }
        private string _desc_cc_amort_acumulada;
        [DataMember]
        public string Desc_cc_dotacion_amort { get { return _desc_cc_dotacion_amort; } set { if (_desc_cc_dotacion_amort != value) { _desc_cc_dotacion_amort = value; OnPropertyChanged("Desc_cc_dotacion_amort"); } } }
        private string _desc_cc_dotacion_amort;
        [DataMember]
        public string Desc_cc_beneficio_amort { get { return _desc_cc_beneficio_amort; } set { if (_desc_cc_beneficio_amort != value) { _desc_cc_beneficio_amort = value; OnPropertyChanged("Desc_cc_beneficio_amort"); } } }
        private string _desc_cc_beneficio_amort;
        [DataMember]
        public string Desc_tipo_activo { get { return _desc_tipo_activo; } set { if (_desc_tipo_activo != value) { _desc_tipo_activo = value; OnPropertyChanged("Desc_tipo_activo"); } } }
        private string _desc_tipo_activo;
        [DataMember]
        public string Desc_divisa { get { return _desc_divisa; } set { if (_desc_divisa != value) { _desc_divisa = value; OnPropertyChanged("Desc_divisa"); } } }
        private string _desc_divisa;
        [DataMember]
        public string Desc_empresa { get { return _desc_empresa; } set { if (_desc_empresa != value) { _desc_empresa = value; OnPropertyChanged("Desc_empresa"); } } }
        private string _desc_empresa;
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public string Desc_tipo_activo_mobiliario { get { return _desc_tipo_activo_mobiliario; } set { if (_desc_tipo_activo_mobiliario != value) { _desc_tipo_activo_mobiliario = value; OnPropertyChanged("Desc_tipo_activo_mobiliario"); } } }
        private string _desc_tipo_activo_mobiliario;
        [DataMember]
        public string Desc_tipo_activo_inmobiliario { get { return _desc_tipo_activo_inmobiliario; } set { if (_desc_tipo_activo_inmobiliario != value) { _desc_tipo_activo_inmobiliario = value; OnPropertyChanged("Desc_tipo_activo_inmobiliario"); } } }
        private string _desc_tipo_activo_inmobiliario;
        [DataMember]
        public string Desc_tipo_calculo { get { return _desc_tipo_calculo; } set { if (_desc_tipo_calculo != value) { _desc_tipo_calculo = value; OnPropertyChanged("Desc_tipo_calculo"); } } }
        private string _desc_tipo_calculo;
        /// <summary>
        /// Fk_activo_relacionado records its original value; Id_activo_destino_subvencion and
        /// Entidad_ordenante_subvencion below do not call RecordOriginalValue, so only this one of
        /// the three has a recorded previous value.
        /// </summary>
        [DataMember]
        public string Fk_activo_relacionado { get { return _fk_activo_relacionado; } set { if (_fk_activo_relacionado != value) { ChangeTracker.RecordOriginalValue("Fk_activo_relacionado", _fk_activo_relacionado); _fk_activo_relacionado = value; OnPropertyChanged("Fk_activo_relacionado"); } } }
        private string _fk_activo_relacionado;
        [DataMember]
        public decimal? Importe_maximo_subvencionable { get { return _importe_maximo_subvencionable; } set { if (_importe_maximo_subvencionable != value) { _importe_maximo_subvencionable = value; OnPropertyChanged("Importe_maximo_subvencionable"); } } }
        private decimal? _importe_maximo_subvencionable;
        /// <summary>
        /// porcentaje_subvencion starts with a lowercase letter, and that same lowercase string is
        /// passed to OnPropertyChanged, so listeners must match that exact spelling.
        /// </summary>
        [DataMember]
        public decimal? porcentaje_subvencion { get { return _porcentaje_subvencion; } set { if (_porcentaje_subvencion != value) { _porcentaje_subvencion = value; OnPropertyChanged("porcentaje_subvencion"); } } }
        private decimal? _porcentaje_subvencion;
        [DataMember]
        public string Id_activo_destino_subvencion { get { return _id_activo_destino_subvencion; } set { if (_id_activo_destino_subvencion != value) { _id_activo_destino_subvencion = value; OnPropertyChanged("Id_activo_destino_subvencion"); } } }
        private string _id_activo_destino_subvencion;
        /// <summary>
        /// DescActivoDestinoSubvencion and DescEntidadOrdenanteSubvencion are named without
        /// underscores, unlike the Desc_ fields, and OnPropertyChanged receives exactly these
        /// names.
        /// </summary>
        [DataMember]
        public string DescActivoDestinoSubvencion { get { return _descActivoDestinoSubvencion; } set { if (_descActivoDestinoSubvencion != value) { _descActivoDestinoSubvencion = value; OnPropertyChanged("DescActivoDestinoSubvencion"); } } }
        private string _descActivoDestinoSubvencion;
        [DataMember]
        public string Entidad_ordenante_subvencion { get { return _entidad_ordenante_subvencion; } set { if (_entidad_ordenante_subvencion != value) { _entidad_ordenante_subvencion = value; OnPropertyChanged("Entidad_ordenante_subvencion"); } } }
        private string _entidad_ordenante_subvencion;
        [DataMember]
        public string DescEntidadOrdenanteSubvencion { get { return _descEntidadOrdenanteSubvencion; } set { if (_descEntidadOrdenanteSubvencion != value) { _descEntidadOrdenanteSubvencion = value; OnPropertyChanged("DescEntidadOrdenanteSubvencion"); } } }
        private string _descEntidadOrdenanteSubvencion;
        /// <summary>
        /// The creation and modification user and date fields are only stored; no setter here fills
        /// them in, so Fecha_modificacion changes only when assigned.
        /// </summary>
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        /// <summary>
        /// Valor_venta, Valor_cta_1111 and Valor_beneficio_perdida are stored independently; none
        /// is computed from the others or from Importe_pendiente.
        /// </summary>
        [DataMember]
        public decimal? Valor_venta { get { return _valor_venta; } set { if (_valor_venta != value) { _valor_venta = value; OnPropertyChanged("Valor_venta"); } } }
        private decimal? _valor_venta;
        [DataMember]
        public decimal? Valor_cta_1111 { get { return _valor_cta_1111; } set { if (_valor_cta_1111 != value) { _valor_cta_1111 = value; OnPropertyChanged("Valor_cta_1111"); } } }
        private decimal? _valor_cta_1111;
        [DataMember]
        public decimal? Valor_beneficio_perdida { get { return _valor_beneficio_perdida; } set { if (_valor_beneficio_perdida != value) { _valor_beneficio_perdida = value; OnPropertyChanged("Valor_beneficio_perdida"); } } }
        private decimal? _valor_beneficio_perdida;
        #endregion
    }
}
