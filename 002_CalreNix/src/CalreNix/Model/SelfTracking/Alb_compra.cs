/*
 * Holds one Alb_compra record as a self-tracking entity that DataContractSerializer can send
 * across a boundary. Each scalar setter acts only when the value actually differs, and then raises
 * OnPropertyChanged. Key setters call CheckKeyChange first, and foreign-key setters pass the old
 * value to ChangeTracker.RecordOriginalValue first. Navigation setters and collection handlers
 * keep both ends of each relationship in step: they move this instance between parent collections,
 * copy the parent's key into the matching scalar, and report the change through
 * RecordReferenceChange or RecordCollectionChange. While IsDeserializing is true, every fixup
 * returns at once, so the deserializer's field assignments are not reported as edits.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra_impuestos))]
    [KnownType(typeof(Alb_compra_ivas))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_albaranes_compra))]
    public partial class Alb_compra : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie and Numero are the only setters here that call CheckKeyChange, and they call it
        /// before the field is overwritten. Every scalar setter compares the old and new values
        /// first, so assigning the current value again raises no notification and records nothing.
        /// Serie is also written by FixupSeries_albaranes_compra, which copies the series' own
        /// Serie into it.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Same guarded pattern as Serie. CheckKeyChange runs with the old number still in place,
        /// and OnPropertyChanged runs after the field holds the new one.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// For nullable types like this one, the != test is the lifted operator. Null to null
        /// counts as unchanged, and null to a value counts as changed, so clearing a set date
        /// raises a notification.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        /// <summary>
        /// This is the scalar side of the Divisa1 reference. FixupDivisa1 overwrites it with
        /// Divisa1.Codigo, or with null when Divisa1 is cleared. Unlike the other foreign-key
        /// setters, this one records no original value.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        /// <summary>
        /// Foreign-key setters such as this one pass the outgoing value to
        /// ChangeTracker.RecordOriginalValue before replacing it, so the tracker receives the value
        /// from before the edit. FixupFormas_de_pago writes this field from Formas_de_pago.Codigo,
        /// or writes null when the reference is cleared.
        /// </summary>
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago); _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        /// <summary>
        /// This mirrors Forma_pago. FixupFormas_envio keeps it equal to Formas_envio.Codigo, or
        /// null when no reference is set, and the old value goes to RecordOriginalValue first.
        /// </summary>
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio); _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        [DataMember]
        public byte? Dia_pago1 { get { return _dia_pago1; } set { if (_dia_pago1 != value) { _dia_pago1 = value; OnPropertyChanged("Dia_pago1"); } } }
        private byte? _dia_pago1;
        [DataMember]
        public byte? Dia_pago2 { get { return _dia_pago2; } set { if (_dia_pago2 != value) { _dia_pago2 = value; OnPropertyChanged("Dia_pago2"); } } }
        private byte? _dia_pago2;
        [DataMember]
        public byte? Dia_pago3 { get { return _dia_pago3; } set { if (_dia_pago3 != value) { _dia_pago3 = value; OnPropertyChanged("Dia_pago3"); } } }
        private byte? _dia_pago3;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        /// <summary>
        /// This holds the key of the Persona1 reference. FixupPersona1 copies Persona1.Codigo here,
        /// or null when Persona1 is cleared, and this setter records the prior value.
        /// </summary>
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { ChangeTracker.RecordOriginalValue("Representante1", _representante1); _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        /// <summary>
        /// This is paired with Persona2 in the same way that Representante1 is paired with
        /// Persona1, including the original-value recording.
        /// </summary>
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { ChangeTracker.RecordOriginalValue("Representante2", _representante2); _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        [DataMember]
        public decimal? Dto_pp { get { return _dto_pp; } set { if (_dto_pp != value) { _dto_pp = value; OnPropertyChanged("Dto_pp"); } } }
        private decimal? _dto_pp;
        [DataMember]
        public decimal? Dto_esp { get { return _dto_esp; } set { if (_dto_esp != value) { _dto_esp = value; OnPropertyChanged("Dto_esp"); } } }
        private decimal? _dto_esp;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        /// <summary>
        /// For this array property, != compares references, not contents. Assigning a different
        /// array instance with identical bytes still counts as a change and raises the
        /// notification.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// This is the string key behind the Porte1 navigation property. FixupPorte1 writes
        /// Porte1.Codigo here, or null when Porte1 is cleared. Note the naming: Porte is the scalar
        /// and Porte1 is the object.
        /// </summary>
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { ChangeTracker.RecordOriginalValue("Porte", _porte); _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        [DataMember]
        public bool Ivas_modificados { get { return _ivas_modificados; } set { if (_ivas_modificados != value) { _ivas_modificados = value; OnPropertyChanged("Ivas_modificados"); } } }
        private bool _ivas_modificados;
        [DataMember]
        public bool Impuestos_modificados { get { return _impuestos_modificados; } set { if (_impuestos_modificados != value) { _impuestos_modificados = value; OnPropertyChanged("Impuestos_modificados"); } } }
        private bool _impuestos_modificados;
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public decimal? Total_cobrar_pagar { get { return _total_cobrar_pagar; } set { if (_total_cobrar_pagar != value) { _total_cobrar_pagar = value; OnPropertyChanged("Total_cobrar_pagar"); } } }
        private decimal? _total_cobrar_pagar;
        /// <summary>
        /// No navigation property in this class writes this field, and its setter records no
        /// original value. Only direct assignment changes it.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        /// <summary>
        /// FixupPersonas_direcciones1 fills this field from Personas_direcciones1.Codigo, not
        /// FixupPersonas_direcciones, and nulls it when that reference is cleared.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { ChangeTracker.RecordOriginalValue("Codigo_direccion_envio", _codigo_direccion_envio); _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        [DataMember]
        public DateTime? Ultima_fecha_impresion { get { return _ultima_fecha_impresion; } set { if (_ultima_fecha_impresion != value) { _ultima_fecha_impresion = value; OnPropertyChanged("Ultima_fecha_impresion"); } } }
        private DateTime? _ultima_fecha_impresion;
        /// <summary>
        /// This is a non-nullable int, so it can never be null. FixupCentro writes it only when a
        /// Centro is attached. For example, attaching a Centro whose Codigo is 7 makes this 7, and
        /// clearing Centro afterwards leaves it at 7.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Dev_serie { get { return _dev_serie; } set { if (_dev_serie != value) { _dev_serie = value; OnPropertyChanged("Dev_serie"); } } }
        private string _dev_serie;
        [DataMember]
        public string Dev_numero { get { return _dev_numero; } set { if (_dev_numero != value) { _dev_numero = value; OnPropertyChanged("Dev_numero"); } } }
        private string _dev_numero;
        [DataMember]
        public string Dev_descripcion { get { return _dev_descripcion; } set { if (_dev_descripcion != value) { _dev_descripcion = value; OnPropertyChanged("Dev_descripcion"); } } }
        private string _dev_descripcion;
        /// <summary>
        /// The setter records the original value like the other foreign-key setters, but no
        /// navigation property in this class drives this field.
        /// </summary>
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        /// <summary>
        /// Unlike Serie and Numero, this Guid setter neither calls CheckKeyChange nor records an
        /// original value. It only compares and notifies.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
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
        public byte? Tarifa { get { return _tarifa; } set { if (_tarifa != value) { _tarifa = value; OnPropertyChanged("Tarifa"); } } }
        private byte? _tarifa;
        /// <summary>
        /// This is a non-nullable byte, so a new instance starts at 0 until it is assigned.
        /// </summary>
        [DataMember]
        public byte Estado_facturacion { get { return _estado_facturacion; } set { if (_estado_facturacion != value) { _estado_facturacion = value; OnPropertyChanged("Estado_facturacion"); } } }
        private byte _estado_facturacion;
        [DataMember]
        public byte? Destino_salida_aceite { get { return _destino_salida_aceite; } set { if (_destino_salida_aceite != value) { _destino_salida_aceite = value; OnPropertyChanged("Destino_salida_aceite"); } } }
        private byte? _destino_salida_aceite;
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        /// <summary>
        /// The original value is recorded before the change. No fixup in this class writes this
        /// field, so it changes only by direct assignment.
        /// </summary>
        [DataMember]
        public Guid? Fk_calidad { get { return _fk_calidad; } set { if (_fk_calidad != value) { ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad); _fk_calidad = value; OnPropertyChanged("Fk_calidad"); } } }
        private Guid? _fk_calidad;
        [DataMember]
        public string Acta_m_observaciones { get { return _acta_m_observaciones; } set { if (_acta_m_observaciones != value) { _acta_m_observaciones = value; OnPropertyChanged("Acta_m_observaciones"); } } }
        private string _acta_m_observaciones;
        [DataMember]
        public string Acta_m_rep_vendedor { get { return _acta_m_rep_vendedor; } set { if (_acta_m_rep_vendedor != value) { _acta_m_rep_vendedor = value; OnPropertyChanged("Acta_m_rep_vendedor"); } } }
        private string _acta_m_rep_vendedor;
        [DataMember]
        public string Acta_m_rep_comprador { get { return _acta_m_rep_comprador; } set { if (_acta_m_rep_comprador != value) { _acta_m_rep_comprador = value; OnPropertyChanged("Acta_m_rep_comprador"); } } }
        private string _acta_m_rep_comprador;
        [DataMember]
        public DateTime? Acta_m_fecha { get { return _acta_m_fecha; } set { if (_acta_m_fecha != value) { _acta_m_fecha = value; OnPropertyChanged("Acta_m_fecha"); } } }
        private DateTime? _acta_m_fecha;
        [DataMember]
        public string Conductor_nombre { get { return _conductor_nombre; } set { if (_conductor_nombre != value) { _conductor_nombre = value; OnPropertyChanged("Conductor_nombre"); } } }
        private string _conductor_nombre;
        [DataMember]
        public string Conductor_dni { get { return _conductor_dni; } set { if (_conductor_dni != value) { _conductor_dni = value; OnPropertyChanged("Conductor_dni"); } } }
        private string _conductor_dni;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public byte? Tipo_precio { get { return _tipo_precio; } set { if (_tipo_precio != value) { _tipo_precio = value; OnPropertyChanged("Tipo_precio"); } } }
        private byte? _tipo_precio;
        /// <summary>
        /// This follows the same recorded foreign-key pattern as Fk_calidad, and no navigation
        /// property here maintains it.
        /// </summary>
        [DataMember]
        public Guid? Fk_alb_compra_previo { get { return _fk_alb_compra_previo; } set { if (_fk_alb_compra_previo != value) { ChangeTracker.RecordOriginalValue("Fk_alb_compra_previo", _fk_alb_compra_previo); _fk_alb_compra_previo = value; OnPropertyChanged("Fk_alb_compra_previo"); } } }
        private Guid? _fk_alb_compra_previo;
        /// <summary>
        /// Same recorded pattern. Only direct assignment changes this field.
        /// </summary>
        [DataMember]
        public Guid? Fk_carga_descarga { get { return _fk_carga_descarga; } set { if (_fk_carga_descarga != value) { ChangeTracker.RecordOriginalValue("Fk_carga_descarga", _fk_carga_descarga); _fk_carga_descarga = value; OnPropertyChanged("Fk_carga_descarga"); } } }
        private Guid? _fk_carga_descarga;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public string Precintos { get { return _precintos; } set { if (_precintos != value) { _precintos = value; OnPropertyChanged("Precintos"); } } }
        private string _precintos;
        [DataMember]
        public string Contenedores { get { return _contenedores; } set { if (_contenedores != value) { _contenedores = value; OnPropertyChanged("Contenedores"); } } }
        private string _contenedores;
        [DataMember]
        public bool? Bascula { get { return _bascula; } set { if (_bascula != value) { _bascula = value; OnPropertyChanged("Bascula"); } } }
        private bool? _bascula;
        [DataMember]
        public DateTime? Fecha_alb_proveedor { get { return _fecha_alb_proveedor; } set { if (_fecha_alb_proveedor != value) { _fecha_alb_proveedor = value; OnPropertyChanged("Fecha_alb_proveedor"); } } }
        private DateTime? _fecha_alb_proveedor;
        [DataMember]
        public bool? Provisional { get { return _provisional; } set { if (_provisional != value) { _provisional = value; OnPropertyChanged("Provisional"); } } }
        private bool? _provisional;
        /// <summary>
        /// FixupEmpresa keeps this field equal to Empresa.Codigo, or null once Empresa is cleared.
        /// The setter records the prior value before replacing it.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Codigo_persona_destino { get { return _codigo_persona_destino; } set { if (_codigo_persona_destino != value) { _codigo_persona_destino = value; OnPropertyChanged("Codigo_persona_destino"); } } }
        private string _codigo_persona_destino;
        /// <summary>
        /// This holds the key of the Personas_direcciones reference, not Personas_direcciones1.
        /// FixupPersonas_direcciones writes it, or nulls it on clear.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_destino { get { return _codigo_direccion_destino; } set { if (_codigo_direccion_destino != value) { ChangeTracker.RecordOriginalValue("Codigo_direccion_destino", _codigo_direccion_destino); _codigo_direccion_destino = value; OnPropertyChanged("Codigo_direccion_destino"); } } }
        private Guid? _codigo_direccion_destino;
        [DataMember]
        public DateTime? Fecha_reto { get { return _fecha_reto; } set { if (_fecha_reto != value) { _fecha_reto = value; OnPropertyChanged("Fecha_reto"); } } }
        private DateTime? _fecha_reto;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public string Asociacion_cosecha { get { return _asociacion_cosecha; } set { if (_asociacion_cosecha != value) { _asociacion_cosecha = value; OnPropertyChanged("Asociacion_cosecha"); } } }
        private string _asociacion_cosecha;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        [DataMember]
        public DateTime? Fecha_validar_integracion { get { return _fecha_validar_integracion; } set { if (_fecha_validar_integracion != value) { _fecha_validar_integracion = value; OnPropertyChanged("Fecha_validar_integracion"); } } }
        private DateTime? _fecha_validar_integracion;
        /// <summary>
        /// FixupPersona3 writes this field. Like Representante1 and Representante2, its setter
        /// records the original value.
        /// </summary>
        [DataMember]
        public string Representante3 { get { return _representante3; } set { if (_representante3 != value) { ChangeTracker.RecordOriginalValue("Representante3", _representante3); _representante3 = value; OnPropertyChanged("Representante3"); } } }
        private string _representante3;
        /// <summary>
        /// Representante4 and Representante5 use the plain setter with no RecordOriginalValue call,
        /// and no fixup in this class writes them.
        /// </summary>
        [DataMember]
        public string Representante4 { get { return _representante4; } set { if (_representante4 != value) { _representante4 = value; OnPropertyChanged("Representante4"); } } }
        private string _representante4;
        [DataMember]
        public string Representante5 { get { return _representante5; } set { if (_representante5 != value) { _representante5 = value; OnPropertyChanged("Representante5"); } } }
        private string _representante5;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Child collections are marked DataMember so they travel with the data contract, and
        /// XmlIgnore keeps XmlSerializer from walking them. IsReference on the class lets the
        /// back-references from each child to this instance round-trip without repeating the
        /// object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_impuestos> Alb_compra_impuestos
        {
            // The getter creates the collection lazily, so reading the property never returns
            // null, even on a fresh or just-deserialized instance.
            get
            {
                if (_alb_compra_impuestos == null)
                {
                    _alb_compra_impuestos = new TrackableCollection<Alb_compra_impuestos>();
                    // The handler is attached only when the getter creates the collection.
                    // Additions and removals made through the property after that point run
                    // FixupAlb_compra_impuestos.
                    _alb_compra_impuestos.CollectionChanged += FixupAlb_compra_impuestos;
                }
                return _alb_compra_impuestos;
            }
            // Replacing the whole collection goes through the base SetCollection call, which
            // receives the field, the new collection, the same fixup handler and the property
            // name.
            set { SetCollection(ref _alb_compra_impuestos, value, FixupAlb_compra_impuestos, "Alb_compra_impuestos"); }
        }
        private TrackableCollection<Alb_compra_impuestos> _alb_compra_impuestos;

        /// <summary>
        /// This works the same way as Alb_compra_impuestos: it is created lazily on first read and
        /// wired to FixupAlb_compra_ivas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_ivas> Alb_compra_ivas
        {
            get
            {
                if (_alb_compra_ivas == null)
                {
                    _alb_compra_ivas = new TrackableCollection<Alb_compra_ivas>();
                    _alb_compra_ivas.CollectionChanged += FixupAlb_compra_ivas;
                }
                return _alb_compra_ivas;
            }
            set { SetCollection(ref _alb_compra_ivas, value, FixupAlb_compra_ivas, "Alb_compra_ivas"); }
        }
        private TrackableCollection<Alb_compra_ivas> _alb_compra_ivas;

        /// <summary>
        /// This is the third child collection, handled identically, with FixupAlb_compra_lineas as
        /// its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            set { SetCollection(ref _alb_compra_lineas, value, FixupAlb_compra_lineas, "Alb_compra_lineas"); }
        }
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;

        /// <summary>
        /// This is a single-valued reference to the owning Centro. Its setter is the template that
        /// every reference property below follows.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // ReferenceEquals compares identity, so assigning the instance already held does
                // nothing: no fixup, no notification and no recorded change.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old reference is captured before the field is overwritten. The fixup
                    // needs it to take this entity out of the old parent's collection, and it also
                    // passes the old reference to RecordReferenceChange.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs after the field update because it reads Centro to find the
                    // new parent and its key. OnNavigationPropertyChanged comes last, once the
                    // keys and collections match the new reference.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// Divisa1's fixup only copies the key into Divisa. Unlike the other references, it adds
        /// nothing to any collection on the Divisa side.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        private Divisa _divisa1;

        /// <summary>
        /// This sets up Empresa.Alb_compra membership and the Fk_empresa key through FixupEmpresa.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        /// <summary>
        /// This drives Codigo_persona and Persona.Alb_compra membership.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        private Formas_de_pago _formas_de_pago;

        [DataMember]
        [XmlIgnore]
        public Formas_envio Formas_envio
        {
            get { return _formas_envio; }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
        private Formas_envio _formas_envio;

        /// <summary>
        /// Persona1, Persona2 and Persona3 all point at Persona, but each uses its own inverse
        /// collection (Alb_compra1, Alb_compra2, Alb_compra3) and its own key (Representante1 to
        /// Representante3). The same Persona can therefore hold this instance in several
        /// collections at once.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        private Persona _persona2;

        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }
        private Persona _persona3;

        /// <summary>
        /// Both address references use the Personas_direcciones type. This one maps to
        /// Codigo_direccion_destino and to the Alb_compra collection on the address.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;

        /// <summary>
        /// This one maps to Codigo_direccion_envio and to the address's Alb_compra1 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get { return _personas_direcciones1; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }
        private Personas_direcciones _personas_direcciones1;

        /// <summary>
        /// This is the object form of the Porte string key, kept in step by FixupPorte1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Porte Porte1
        {
            get { return _porte1; }
            set
            {
                if (!ReferenceEquals(_porte1, value))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }
        private Porte _porte1;

        /// <summary>
        /// FixupSeries_albaranes_compra links this reference to the Serie key property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_compra Series_albaranes_compra
        {
            get { return _series_albaranes_compra; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_compra, value))
                {
                    var previousValue = _series_albaranes_compra;
                    _series_albaranes_compra = value;
                    FixupSeries_albaranes_compra(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_compra");
                }
            }
        }
        private Series_albaranes_compra _series_albaranes_compra;

        #endregion
        #region Association Fixup

        /// <summary>
        /// This override empties all three child collections and sets every reference to null.
        /// Because it assigns through the properties, each handler and fixup runs, so children lose
        /// their back-reference and this instance leaves each parent's collection. Foreign keys
        /// with an else branch become null, but Fk_centro and Serie keep their last values.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            // Going through the property getter creates an empty, wired collection first if none
            // existed yet, so Clear never meets a null field.
            Alb_compra_impuestos.Clear();
            Alb_compra_ivas.Clear();
            Alb_compra_lineas.Clear();
            Centro = null;
            Divisa1 = null;
            Empresa = null;
            Persona = null;
            Formas_de_pago = null;
            Formas_envio = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Personas_direcciones = null;
            Personas_direcciones1 = null;
            Porte1 = null;
            Series_albaranes_compra = null;
        }

        /// <summary>
        /// This runs on every change to Alb_compra_impuestos. It points each added item at this
        /// instance, detaches removed items, and passes the event to RecordCollectionChange under
        /// the property name.
        /// </summary>
        private void FixupAlb_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the items already carry their references, so nothing is
            // rewired or recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_impuestos item in e.NewItems)
                {
                    // Every new item's back-reference is set to this instance, even if the item
                    // previously pointed at another parent.
                    item.Alb_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_impuestos item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here. For example, if a
                    // line was added to record B before being removed from A, its Alb_compra is
                    // already B, and A leaves it alone.
                    if (ReferenceEquals(item.Alb_compra, this))
                    {
                        item.Alb_compra = null;
                    }
                }
            }
            // The change is recorded after the back-references are adjusted, once for each event,
            // whether it adds, removes or does both.
            RecordCollectionChange("Alb_compra_impuestos", e);
        }

        /// <summary>
        /// This is the same handler logic applied to Alb_compra_ivas.
        /// </summary>
        private void FixupAlb_compra_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_ivas item in e.NewItems)
                {
                    item.Alb_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra, this))
                    {
                        item.Alb_compra = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra_ivas", e);
        }

        /// <summary>
        /// This is the same handler logic applied to Alb_compra_lineas.
        /// </summary>
        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Alb_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra, this))
                    {
                        item.Alb_compra = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra_lineas", e);
        }

        /// <summary>
        /// This moves this instance from the previous Centro's Alb_compra collection to the new
        /// one's, then copies the new Codigo into Fk_centro.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means Remove is attempted only when this instance is actually in
            // the old parent's collection.
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Centro != null)
            {
                // Centro.Alb_compra gains this instance before Fk_centro is written. There is no
                // else branch, because Fk_centro cannot hold null.
                Centro.Alb_compra.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // This passes both the previous and the current Centro, so the change is recorded even
            // when the new value is null.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Assigning a Divisa with Codigo 3 sets Divisa to 3, and assigning null sets Divisa to
        /// null. No collection on the Divisa side is touched.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Divisa1 != null)
            {
                Divisa = Divisa1.Codigo;
            }
            else
            {
                Divisa = null;
            }
            RecordReferenceChange("Divisa1", previousValue, Divisa1);
        }

        /// <summary>
        /// This follows the same steps as FixupCentro, plus an else branch. Attaching an Empresa
        /// with Codigo 4 sets Fk_empresa to 4, and clearing Empresa then sets it to null.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Alb_compra.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                // Clearing the reference also clears the key, so Fk_empresa never keeps pointing
                // at an Empresa that has been detached.
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// This rewires Persona.Alb_compra membership and keeps Codigo_persona equal to
        /// Persona.Codigo, or null when no Persona is set.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Persona != null)
            {
                Persona.Alb_compra.Add(this);
                Codigo_persona = Persona.Codigo;
            }
            else
            {
                Codigo_persona = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        /// <summary>
        /// This moves this instance between Formas_de_pago.Alb_compra collections and keeps
        /// Forma_pago in step, going through its recording setter.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Alb_compra.Add(this);
                Forma_pago = Formas_de_pago.Codigo;
            }
            else
            {
                Forma_pago = null;
            }
            RecordReferenceChange("Formas_de_pago", previousValue, Formas_de_pago);
        }

        /// <summary>
        /// This does the same for Formas_envio and Forma_envio.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Formas_envio != null)
            {
                Formas_envio.Alb_compra.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else
            {
                Forma_envio = null;
            }
            RecordReferenceChange("Formas_envio", previousValue, Formas_envio);
        }

        /// <summary>
        /// This uses Persona.Alb_compra1 rather than Alb_compra, so detaching Persona1 leaves
        /// membership created through Persona or Persona2 untouched.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra1.Contains(this))
            {
                previousValue.Alb_compra1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Alb_compra1.Add(this);
                Representante1 = Persona1.Codigo;
            }
            else
            {
                Representante1 = null;
            }
            RecordReferenceChange("Persona1", previousValue, Persona1);
        }

        /// <summary>
        /// This uses the Alb_compra2 collection on the Persona and writes Representante2.
        /// </summary>
        private void FixupPersona2(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra2.Contains(this))
            {
                previousValue.Alb_compra2.Remove(this);
            }
            if (Persona2 != null)
            {
                Persona2.Alb_compra2.Add(this);
                Representante2 = Persona2.Codigo;
            }
            else
            {
                Representante2 = null;
            }
            RecordReferenceChange("Persona2", previousValue, Persona2);
        }

        /// <summary>
        /// This uses the Alb_compra3 collection on the Persona and writes Representante3.
        /// </summary>
        private void FixupPersona3(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra3.Contains(this))
            {
                previousValue.Alb_compra3.Remove(this);
            }
            if (Persona3 != null)
            {
                Persona3.Alb_compra3.Add(this);
                Representante3 = Persona3.Codigo;
            }
            else
            {
                Representante3 = null;
            }
            RecordReferenceChange("Persona3", previousValue, Persona3);
        }

        /// <summary>
        /// The address's Codigo is stored in Codigo_direccion_destino. Envio is handled only by
        /// Personas_direcciones1.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Alb_compra.Add(this);
                Codigo_direccion_destino = Personas_direcciones.Codigo;
            }
            else
            {
                Codigo_direccion_destino = null;
            }
            RecordReferenceChange("Personas_direcciones", previousValue, Personas_direcciones);
        }

        /// <summary>
        /// This is the envio counterpart. It works through the address's Alb_compra1 collection and
        /// the Codigo_direccion_envio key.
        /// </summary>
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra1.Contains(this))
            {
                previousValue.Alb_compra1.Remove(this);
            }
            if (Personas_direcciones1 != null)
            {
                Personas_direcciones1.Alb_compra1.Add(this);
                Codigo_direccion_envio = Personas_direcciones1.Codigo;
            }
            else
            {
                Codigo_direccion_envio = null;
            }
            RecordReferenceChange("Personas_direcciones1", previousValue, Personas_direcciones1);
        }

        /// <summary>
        /// This copies Porte1.Codigo into the Porte string key, or null when Porte1 is cleared,
        /// after moving this instance between the Alb_compra collections on the Porte side.
        /// </summary>
        private void FixupPorte1(Porte previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Porte1 != null)
            {
                Porte1.Alb_compra.Add(this);
                Porte = Porte1.Codigo;
            }
            else
            {
                Porte = null;
            }
            RecordReferenceChange("Porte1", previousValue, Porte1);
        }

        /// <summary>
        /// Like FixupCentro, this has no else branch. Clearing Series_albaranes_compra removes this
        /// instance from the old series' collection but leaves Serie holding its last value.
        /// </summary>
        private void FixupSeries_albaranes_compra(Series_albaranes_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            if (Series_albaranes_compra != null)
            {
                Series_albaranes_compra.Alb_compra.Add(this);
                // The key comes from the series' Serie property rather than a Codigo. Assigning it
                // goes through the Serie setter, so CheckKeyChange runs whenever the value
                // differs.
                Serie = Series_albaranes_compra.Serie;
            }
            RecordReferenceChange("Series_albaranes_compra", previousValue, Series_albaranes_compra);
        }

        #endregion
    }
}
