/*
 * Holds a serializable record of several dozen scalar fields plus references to one Centro and one
 * Empresa, and reports every change to the self-tracking base it inherits. Scalar setters act only
 * on a differing value, and each Fk_ property records its old value first. Assigning Centro or
 * Empresa runs a fixup. The fixup detaches this object from the old parent's Ped_venta collection,
 * adds it to the new one, copies the parent's Codigo into the matching Fk_ field and records the
 * reference change. All of this is skipped while IsDeserializing is true.
 * ClearNavigationProperties takes the same path by nulling both references.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    public partial class Ped_venta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called while _serie still holds the old value and before
        /// OnPropertyChanged runs. Assigning an equal string skips both calls.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero follows the same order as Serie, with CheckKeyChange ahead of the assignment. A
        /// long holds values up to 9223372036854775807.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Nullable comparison is lifted: going from null to null is no change, while null to a
        /// date, or a date to null, each counts and calls OnPropertyChanged.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        /// <summary>
        /// The string != operator compares contents. Assigning a different string instance with the
        /// same characters does nothing and sends no notice.
        /// </summary>
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        /// <summary>
        /// Divisa through Dia_pago3 are plain nullable numbers that record no original value. The
        /// byte? day fields can hold only 0 to 255 or null.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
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
        /// Representante1 and Representante2, like Representante3 to 5 further down, are plain
        /// strings with no tracking beyond OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        /// <summary>
        /// Dto_pp and Dto_esp are stored as given. Changing them recalculates neither Total_factura
        /// nor Total_cobrar_pagar in this class.
        /// </summary>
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
        /// Bloqueo is a byte array, so != compares references. A new array with identical bytes
        /// still counts as a change. Writing into the current array's elements calls no setter at
        /// all.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        /// <summary>
        /// Ivas_modificados and Impuestos_modificados are bare flags, and setting either one
        /// triggers no recalculation here.
        /// </summary>
        [DataMember]
        public bool Ivas_modificados { get { return _ivas_modificados; } set { if (_ivas_modificados != value) { _ivas_modificados = value; OnPropertyChanged("Ivas_modificados"); } } }
        private bool _ivas_modificados;
        [DataMember]
        public bool Impuestos_modificados { get { return _impuestos_modificados; } set { if (_impuestos_modificados != value) { _impuestos_modificados = value; OnPropertyChanged("Impuestos_modificados"); } } }
        private bool _impuestos_modificados;
        /// <summary>
        /// Total_factura and Total_cobrar_pagar are stored exactly as assigned; no setter derives
        /// them from other fields.
        /// </summary>
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public decimal? Total_cobrar_pagar { get { return _total_cobrar_pagar; } set { if (_total_cobrar_pagar != value) { _total_cobrar_pagar = value; OnPropertyChanged("Total_cobrar_pagar"); } } }
        private decimal? _total_cobrar_pagar;
        /// <summary>
        /// Codigo_direccion_fiscal and Codigo_direccion_envio are plain Guid? values. Unlike
        /// Fk_direccion_destinatario below, they record no original value.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        /// <summary>
        /// FixupCentro also writes this field from Centro.Codigo, and it goes through this setter,
        /// so the old code is recorded. Because the field is a non-nullable int, it keeps its last
        /// value when Centro is set to null.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Id does not call CheckKeyChange; it only compares, assigns and notifies.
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
        /// <summary>
        /// The old value is handed over under a literal property name, so renaming the property
        /// means updating that string too. Going from null to a code records null as the original.
        /// </summary>
        [DataMember]
        public string Fk_incoterm { get { return _fk_incoterm; } set { if (_fk_incoterm != value) { ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm); _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } } }
        private string _fk_incoterm;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public string Fk_destinatario { get { return _fk_destinatario; } set { if (_fk_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario); _fk_destinatario = value; OnPropertyChanged("Fk_destinatario"); } } }
        private string _fk_destinatario;
        /// <summary>
        /// This Guid? records its original the same way, so going from a Guid to null records the
        /// Guid.
        /// </summary>
        [DataMember]
        public Guid? Fk_direccion_destinatario { get { return _fk_direccion_destinatario; } set { if (_fk_direccion_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario); _fk_direccion_destinatario = value; OnPropertyChanged("Fk_direccion_destinatario"); } } }
        private Guid? _fk_direccion_destinatario;
        [DataMember]
        public string Cae_destinatario { get { return _cae_destinatario; } set { if (_cae_destinatario != value) { _cae_destinatario = value; OnPropertyChanged("Cae_destinatario"); } } }
        private string _cae_destinatario;
        /// <summary>
        /// Tarifa is a nullable byte, separate from the Tarifa_iva_incluido flag, and neither
        /// setter touches the other.
        /// </summary>
        [DataMember]
        public byte? Tarifa { get { return _tarifa; } set { if (_tarifa != value) { _tarifa = value; OnPropertyChanged("Tarifa"); } } }
        private byte? _tarifa;
        [DataMember]
        public DateTime? Fecha_prevista_entrega { get { return _fecha_prevista_entrega; } set { if (_fecha_prevista_entrega != value) { _fecha_prevista_entrega = value; OnPropertyChanged("Fecha_prevista_entrega"); } } }
        private DateTime? _fecha_prevista_entrega;
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        /// <summary>
        /// Valorado is a three-state bool?: null to false counts as a change and notifies, while
        /// false to false does not.
        /// </summary>
        [DataMember]
        public bool? Valorado { get { return _valorado; } set { if (_valorado != value) { _valorado = value; OnPropertyChanged("Valorado"); } } }
        private bool? _valorado;
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        [DataMember]
        public string Horario_entrega { get { return _horario_entrega; } set { if (_horario_entrega != value) { _horario_entrega = value; OnPropertyChanged("Horario_entrega"); } } }
        private string _horario_entrega;
        [DataMember]
        public DateTime? Fecha_recogida { get { return _fecha_recogida; } set { if (_fecha_recogida != value) { _fecha_recogida = value; OnPropertyChanged("Fecha_recogida"); } } }
        private DateTime? _fecha_recogida;
        [DataMember]
        public DateTime? Fecha_limite_entrega { get { return _fecha_limite_entrega; } set { if (_fecha_limite_entrega != value) { _fecha_limite_entrega = value; OnPropertyChanged("Fecha_limite_entrega"); } } }
        private DateTime? _fecha_limite_entrega;
        [DataMember]
        public DateTime? Fecha_entrega_concreta { get { return _fecha_entrega_concreta; } set { if (_fecha_entrega_concreta != value) { _fecha_entrega_concreta = value; OnPropertyChanged("Fecha_entrega_concreta"); } } }
        private DateTime? _fecha_entrega_concreta;
        [DataMember]
        public int? Dias_entrega { get { return _dias_entrega; } set { if (_dias_entrega != value) { _dias_entrega = value; OnPropertyChanged("Dias_entrega"); } } }
        private int? _dias_entrega;
        /// <summary>
        /// Unlike Fk_centro this field is nullable, which lets FixupEmpresa clear it when the
        /// Empresa reference is removed.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Desc_incoterm_extension { get { return _desc_incoterm_extension; } set { if (_desc_incoterm_extension != value) { _desc_incoterm_extension = value; OnPropertyChanged("Desc_incoterm_extension"); } } }
        private string _desc_incoterm_extension;
        /// <summary>
        /// Total_pales, Total_bultos and Total_cantidad are stored as given, and nothing in this
        /// class adds them up from other records.
        /// </summary>
        [DataMember]
        public int? Total_pales { get { return _total_pales; } set { if (_total_pales != value) { _total_pales = value; OnPropertyChanged("Total_pales"); } } }
        private int? _total_pales;
        [DataMember]
        public int? Total_bultos { get { return _total_bultos; } set { if (_total_bultos != value) { _total_bultos = value; OnPropertyChanged("Total_bultos"); } } }
        private int? _total_bultos;
        [DataMember]
        public decimal? Total_cantidad { get { return _total_cantidad; } set { if (_total_cantidad != value) { _total_cantidad = value; OnPropertyChanged("Total_cantidad"); } } }
        private decimal? _total_cantidad;
        [DataMember]
        public DateTime? Fecha_produccion { get { return _fecha_produccion; } set { if (_fecha_produccion != value) { _fecha_produccion = value; OnPropertyChanged("Fecha_produccion"); } } }
        private DateTime? _fecha_produccion;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public bool? Recogida_cliente { get { return _recogida_cliente; } set { if (_recogida_cliente != value) { _recogida_cliente = value; OnPropertyChanged("Recogida_cliente"); } } }
        private bool? _recogida_cliente;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        /// <summary>
        /// Fk_calidad is a Guid? tracked like the other Fk_ properties. Its old value, including
        /// null, is passed before the overwrite.
        /// </summary>
        [DataMember]
        public Guid? Fk_calidad { get { return _fk_calidad; } set { if (_fk_calidad != value) { ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad); _fk_calidad = value; OnPropertyChanged("Fk_calidad"); } } }
        private Guid? _fk_calidad;
        [DataMember]
        public bool Leido { get { return _leido; } set { if (_leido != value) { _leido = value; OnPropertyChanged("Leido"); } } }
        private bool _leido;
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
        /// <summary>
        /// Fk_prepedido records its original, but Remesa_pre_pedido further down is a plain long?
        /// with no original kept.
        /// </summary>
        [DataMember]
        public Guid? Fk_prepedido { get { return _fk_prepedido; } set { if (_fk_prepedido != value) { ChangeTracker.RecordOriginalValue("Fk_prepedido", _fk_prepedido); _fk_prepedido = value; OnPropertyChanged("Fk_prepedido"); } } }
        private Guid? _fk_prepedido;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        [DataMember]
        public int? Prioridad { get { return _prioridad; } set { if (_prioridad != value) { _prioridad = value; OnPropertyChanged("Prioridad"); } } }
        private int? _prioridad;
        /// <summary>
        /// Fk_zona_reparto and Fk_canal are strings tracked the same way. Equality is by content,
        /// so a new string with the same code records nothing.
        /// </summary>
        [DataMember]
        public string Fk_zona_reparto { get { return _fk_zona_reparto; } set { if (_fk_zona_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_zona_reparto", _fk_zona_reparto); _fk_zona_reparto = value; OnPropertyChanged("Fk_zona_reparto"); } } }
        private string _fk_zona_reparto;
        [DataMember]
        public string Fk_canal { get { return _fk_canal; } set { if (_fk_canal != value) { ChangeTracker.RecordOriginalValue("Fk_canal", _fk_canal); _fk_canal = value; OnPropertyChanged("Fk_canal"); } } }
        private string _fk_canal;
        [DataMember]
        public long? Remesa_pre_pedido { get { return _remesa_pre_pedido; } set { if (_remesa_pre_pedido != value) { _remesa_pre_pedido = value; OnPropertyChanged("Remesa_pre_pedido"); } } }
        private long? _remesa_pre_pedido;
        [DataMember]
        public string Representante3 { get { return _representante3; } set { if (_representante3 != value) { _representante3 = value; OnPropertyChanged("Representante3"); } } }
        private string _representante3;
        [DataMember]
        public string Representante4 { get { return _representante4; } set { if (_representante4 != value) { _representante4 = value; OnPropertyChanged("Representante4"); } } }
        private string _representante4;
        [DataMember]
        public string Representante5 { get { return _representante5; } set { if (_representante5 != value) { _representante5 = value; OnPropertyChanged("Representante5"); } } }
        private string _representante5;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps Centro out of XmlSerializer output, while DataMember keeps it in
        /// DataContract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The check uses ReferenceEquals, so a different Centro instance with the same
                // Codigo still runs the full fixup. Reassigning the same instance does nothing.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old reference is captured before the field changes, so FixupCentro can
                    // detach this object from it; reading _centro afterwards would give the new
                    // value.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs after the field is set because it reads Centro to reach the
                    // new parent. It runs before OnNavigationPropertyChanged, which still fires
                    // even when IsDeserializing makes the fixup return early.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// Empresa has the same XmlIgnore and DataMember pairing as Centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // The identity check works as it does for Centro: a distinct but equal Empresa
                // counts as a change.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    // Order matters as it does for Centro. FixupEmpresa also writes Fk_empresa,
                    // including setting it to null.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both references are cleared through their setters rather than their fields, so each
        /// fixup runs. Unless IsDeserializing is true, this object leaves each parent's Ped_venta
        /// collection, Fk_empresa becomes null and both reference changes are recorded, while
        /// Fk_centro keeps its value.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
        }

        /// <summary>
        /// Brings the old and new Centro collections and Fk_centro into line with the Centro just
        /// assigned, then reports the change to the base.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While deserializing nothing is touched and RecordReferenceChange is not called. The
            // collections and Fk_centro are left as they arrive.
            if (IsDeserializing)
            {
                return;
            }
            // Remove is tried only when the old Centro's collection still holds this object.
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
            // When the new Centro is null nothing is added and Fk_centro stays unchanged, so only
            // RecordReferenceChange runs.
            if (Centro != null)
            {
                Centro.Ped_venta.Add(this);
                // The code is copied through the Fk_centro setter. With Fk_centro at 3 and a
                // Centro whose Codigo is 7, Fk_centro becomes 7 and 3 is recorded as the original.
                // Equal codes record nothing.
                Fk_centro = Centro.Codigo;
            }
            // Called for every change that is not part of deserialization, including a change to
            // null, and receives both the old and the new reference.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Follows the same sequence as FixupCentro, applied to Empresa and Fk_empresa, and adds an
        /// explicit branch for a null Empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            // Returns before any collection, Fk_empresa or RecordReferenceChange work while
            // deserializing.
            if (IsDeserializing)
            {
                return;
            }
            // Removal from the old Empresa happens only if its Ped_venta collection still contains
            // this object.
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Ped_venta.Add(this);
                // Fk_empresa is set through its setter, so moving from code 5 to an Empresa with
                // Codigo 8 records 5. Matching codes leave the tracker untouched.
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                // Clearing Empresa also clears the code: with Fk_empresa at 12, setting Empresa to
                // null records 12 and stores null.
                Fk_empresa = null;
            }
            // This call comes after Fk_empresa is updated, so the foreign-key change and the
            // collection changes are already done when the reference change is recorded.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
