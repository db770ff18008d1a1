/*
 * Partial data-contract entity holding location fields such as Via_publica, Direccion, Numero,
 * Piso, Puerta and Codigo_postal, together with names, contact data, role flags, state values and
 * five representative references for the same record. Every setter compares against its backing
 * field, returns silently when equal, and otherwise stores the value and raises OnPropertyChanged
 * with the property's name. Codigo is the key and calls CheckKeyChange first. The fk_ and
 * Fk_representante properties first pass the old value to ChangeTracker.RecordOriginalValue. All
 * other properties, including the Guid? habitual markers, only store and notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_PersonasDirecciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Text key. CheckKeyChange receives "Codigo" while _codigo still holds the old key. An
        /// equal string returns before the check, so re-setting an unchanged key never reaches it.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        /// <summary>
        /// Plain property with no original-value tracking, unlike the fk_ fields below, so a change
        /// here is announced only through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Via_publica and Desc_via_publica are separate fields, so setting one never updates the
        /// other.
        /// </summary>
        [DataMember]
        public string Via_publica { get { return _via_publica; } set { if (_via_publica != value) { _via_publica = value; OnPropertyChanged("Via_publica"); } } }
        private string _via_publica;
        [DataMember]
        public string Desc_via_publica { get { return _desc_via_publica; } set { if (_desc_via_publica != value) { _desc_via_publica = value; OnPropertyChanged("Desc_via_publica"); } } }
        private string _desc_via_publica;
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        /// <summary>
        /// Non-nullable, so a new instance starts at 0. Setting 0 on it compares equal and raises
        /// no notice, and there is no null state for a missing number.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Piso { get { return _piso; } set { if (_piso != value) { _piso = value; OnPropertyChanged("Piso"); } } }
        private string _piso;
        [DataMember]
        public string Puerta { get { return _puerta; } set { if (_puerta != value) { _puerta = value; OnPropertyChanged("Puerta"); } } }
        private string _puerta;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        /// <summary>
        /// Kept as text, so leading zeros survive: "08001" stays five characters, where a numeric
        /// type would drop the zero.
        /// </summary>
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        /// <summary>
        /// Nullable Guid compared with lifted !=, so null to null is no change and null to any Guid
        /// is a change. Unlike fk_municipio, no original value is recorded.
        /// </summary>
        [DataMember]
        public Guid? Fiscal_habitual { get { return _fiscal_habitual; } set { if (_fiscal_habitual != value) { _fiscal_habitual = value; OnPropertyChanged("Fiscal_habitual"); } } }
        private Guid? _fiscal_habitual;
        [DataMember]
        public Guid? Envio_habitual { get { return _envio_habitual; } set { if (_envio_habitual != value) { _envio_habitual = value; OnPropertyChanged("Envio_habitual"); } } }
        private Guid? _envio_habitual;
        /// <summary>
        /// Starts false, so assigning false to a fresh instance raises no PropertyChanged.
        /// </summary>
        [DataMember]
        public bool Predeterminada { get { return _predeterminada; } set { if (_predeterminada != value) { _predeterminada = value; OnPropertyChanged("Predeterminada"); } } }
        private bool _predeterminada;
        /// <summary>
        /// The same lower-case literal "fk_comarca" goes to both RecordOriginalValue and
        /// OnPropertyChanged. Renaming the property means editing both literals, or the tracker and
        /// listeners get a name that no longer matches.
        /// </summary>
        [DataMember]
        public string fk_comarca { get { return _fk_comarca; } set { if (_fk_comarca != value) { ChangeTracker.RecordOriginalValue("fk_comarca", _fk_comarca); _fk_comarca = value; OnPropertyChanged("fk_comarca"); } } }
        private string _fk_comarca;
        [DataMember]
        public string fk_provincia { get { return _fk_provincia; } set { if (_fk_provincia != value) { ChangeTracker.RecordOriginalValue("fk_provincia", _fk_provincia); _fk_provincia = value; OnPropertyChanged("fk_provincia"); } } }
        private string _fk_provincia;
        /// <summary>
        /// Nullable short, so the recorded old value may be null. With 5 stored, setting 5 again is
        /// skipped entirely, so no second original value is recorded.
        /// </summary>
        [DataMember]
        public short? fk_pais { get { return _fk_pais; } set { if (_fk_pais != value) { ChangeTracker.RecordOriginalValue("fk_pais", _fk_pais); _fk_pais = value; OnPropertyChanged("fk_pais"); } } }
        private short? _fk_pais;
        /// <summary>
        /// Tracked like fk_provincia. The Municipio text property above is plain and is not updated
        /// when this reference changes, so the two are set separately.
        /// </summary>
        [DataMember]
        public Guid? fk_municipio { get { return _fk_municipio; } set { if (_fk_municipio != value) { ChangeTracker.RecordOriginalValue("fk_municipio", _fk_municipio); _fk_municipio = value; OnPropertyChanged("fk_municipio"); } } }
        private Guid? _fk_municipio;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        [DataMember]
        public string Telefono { get { return _telefono; } set { if (_telefono != value) { _telefono = value; OnPropertyChanged("Telefono"); } } }
        private string _telefono;
        /// <summary>
        /// The lower-case literal "email" matches this property name and must follow any rename.
        /// Email1 further down is a separate field with its own notice.
        /// </summary>
        [DataMember]
        public string email { get { return _email; } set { if (_email != value) { _email = value; OnPropertyChanged("email"); } } }
        private string _email;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Direccion2 { get { return _direccion2; } set { if (_direccion2 != value) { _direccion2 = value; OnPropertyChanged("Direccion2"); } } }
        private string _direccion2;
        [DataMember]
        public string Descripcion2 { get { return _descripcion2; } set { if (_descripcion2 != value) { _descripcion2 = value; OnPropertyChanged("Descripcion2"); } } }
        private string _descripcion2;
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        [DataMember]
        public string Comarca { get { return _comarca; } set { if (_comarca != value) { _comarca = value; OnPropertyChanged("Comarca"); } } }
        private string _comarca;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        [DataMember]
        public string Warehouse { get { return _warehouse; } set { if (_warehouse != value) { _warehouse = value; OnPropertyChanged("Warehouse"); } } }
        private string _warehouse;
        [DataMember]
        public string Id_auxiliar { get { return _id_auxiliar; } set { if (_id_auxiliar != value) { _id_auxiliar = value; OnPropertyChanged("Id_auxiliar"); } } }
        private string _id_auxiliar;
        /// <summary>
        /// Nullable int, so 0 and null are distinct and a change from null to 0 raises a notice.
        /// </summary>
        [DataMember]
        public int? Id_numero { get { return _id_numero; } set { if (_id_numero != value) { _id_numero = value; OnPropertyChanged("Id_numero"); } } }
        private int? _id_numero;
        [DataMember]
        public string Rc { get { return _rc; } set { if (_rc != value) { _rc = value; OnPropertyChanged("Rc"); } } }
        private string _rc;
        [DataMember]
        public string Vat { get { return _vat; } set { if (_vat != value) { _vat = value; OnPropertyChanged("Vat"); } } }
        private string _vat;
        [DataMember]
        public string Nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } } }
        private string _nombre;
        [DataMember]
        public string Email1 { get { return _email1; } set { if (_email1 != value) { _email1 = value; OnPropertyChanged("Email1"); } } }
        private string _email1;
        [DataMember]
        public string Telefono_particular { get { return _telefono_particular; } set { if (_telefono_particular != value) { _telefono_particular = value; OnPropertyChanged("Telefono_particular"); } } }
        private string _telefono_particular;
        [DataMember]
        public string Telefono_trabajo { get { return _telefono_trabajo; } set { if (_telefono_trabajo != value) { _telefono_trabajo = value; OnPropertyChanged("Telefono_trabajo"); } } }
        private string _telefono_trabajo;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Estado_descripcion { get { return _estado_descripcion; } set { if (_estado_descripcion != value) { _estado_descripcion = value; OnPropertyChanged("Estado_descripcion"); } } }
        private string _estado_descripcion;
        /// <summary>
        /// Nullable byte with no range check here, so null or any value from 0 to 255 is stored as
        /// given.
        /// </summary>
        [DataMember]
        public byte? Tipo_direccion { get { return _tipo_direccion; } set { if (_tipo_direccion != value) { _tipo_direccion = value; OnPropertyChanged("Tipo_direccion"); } } }
        private byte? _tipo_direccion;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// Three states (null, true, false); moving between any two of them counts as a change.
        /// </summary>
        [DataMember]
        public bool? Dir_postal_facturas { get { return _dir_postal_facturas; } set { if (_dir_postal_facturas != value) { _dir_postal_facturas = value; OnPropertyChanged("Dir_postal_facturas"); } } }
        private bool? _dir_postal_facturas;
        [DataMember]
        public string Codigo_chep { get { return _codigo_chep; } set { if (_codigo_chep != value) { _codigo_chep = value; OnPropertyChanged("Codigo_chep"); } } }
        private string _codigo_chep;
        [DataMember]
        public string Codigos_ean { get { return _codigos_ean; } set { if (_codigos_ean != value) { _codigos_ean = value; OnPropertyChanged("Codigos_ean"); } } }
        private string _codigos_ean;
        [DataMember]
        public string DOs { get { return _dOs; } set { if (_dOs != value) { _dOs = value; OnPropertyChanged("DOs"); } } }
        private string _dOs;
        [DataMember]
        public bool? No_confidencial { get { return _no_confidencial; } set { if (_no_confidencial != value) { _no_confidencial = value; OnPropertyChanged("No_confidencial"); } } }
        private bool? _no_confidencial;
        /// <summary>
        /// First of five representative references. Each records its outgoing value before the
        /// overwrite, and since they are independent, nothing here stops the same value appearing
        /// in several slots.
        /// </summary>
        [DataMember]
        public string Fk_representante1 { get { return _fk_representante1; } set { if (_fk_representante1 != value) { ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1); _fk_representante1 = value; OnPropertyChanged("Fk_representante1"); } } }
        private string _fk_representante1;
        /// <summary>
        /// The role flags from Cliente to Socio are non-nullable bools set independently, so this
        /// class allows any combination, including all true or all false.
        /// </summary>
        [DataMember]
        public bool Cliente { get { return _cliente; } set { if (_cliente != value) { _cliente = value; OnPropertyChanged("Cliente"); } } }
        private bool _cliente;
        [DataMember]
        public bool Proveedor { get { return _proveedor; } set { if (_proveedor != value) { _proveedor = value; OnPropertyChanged("Proveedor"); } } }
        private bool _proveedor;
        [DataMember]
        public bool Transportista { get { return _transportista; } set { if (_transportista != value) { _transportista = value; OnPropertyChanged("Transportista"); } } }
        private bool _transportista;
        [DataMember]
        public bool Representante { get { return _representante; } set { if (_representante != value) { _representante = value; OnPropertyChanged("Representante"); } } }
        private bool _representante;
        [DataMember]
        public bool Cliente_seccion_credito { get { return _cliente_seccion_credito; } set { if (_cliente_seccion_credito != value) { _cliente_seccion_credito = value; OnPropertyChanged("Cliente_seccion_credito"); } } }
        private bool _cliente_seccion_credito;
        [DataMember]
        public bool Socio { get { return _socio; } set { if (_socio != value) { _socio = value; OnPropertyChanged("Socio"); } } }
        private bool _socio;
        /// <summary>
        /// Unlike the other role flags, Tercero is nullable, so an unset value stays null rather
        /// than false.
        /// </summary>
        [DataMember]
        public bool? Tercero { get { return _tercero; } set { if (_tercero != value) { _tercero = value; OnPropertyChanged("Tercero"); } } }
        private bool? _tercero;
        /// <summary>
        /// Plain bool with no tracking. Setting it does not touch Estado or the other state fields.
        /// </summary>
        [DataMember]
        public bool Inactiva { get { return _inactiva; } set { if (_inactiva != value) { _inactiva = value; OnPropertyChanged("Inactiva"); } } }
        private bool _inactiva;
        /// <summary>
        /// Stored independently of Estado_descripcion, Fecha_estado and Usuario_estado; changing
        /// Estado updates none of them, so each must be set on its own.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        /// <summary>
        /// DateTime comparison uses ticks only, so the same instant with a different Kind counts as
        /// no change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_estado { get { return _fecha_estado; } set { if (_fecha_estado != value) { _fecha_estado = value; OnPropertyChanged("Fecha_estado"); } } }
        private DateTime? _fecha_estado;
        [DataMember]
        public string Usuario_estado { get { return _usuario_estado; } set { if (_usuario_estado != value) { _usuario_estado = value; OnPropertyChanged("Usuario_estado"); } } }
        private string _usuario_estado;
        [DataMember]
        public string Identificacion_empresa1 { get { return _identificacion_empresa1; } set { if (_identificacion_empresa1 != value) { _identificacion_empresa1 = value; OnPropertyChanged("Identificacion_empresa1"); } } }
        private string _identificacion_empresa1;
        [DataMember]
        public string Identificacion_empresa2 { get { return _identificacion_empresa2; } set { if (_identificacion_empresa2 != value) { _identificacion_empresa2 = value; OnPropertyChanged("Identificacion_empresa2"); } } }
        private string _identificacion_empresa2;
        /// <summary>
        /// Same tracking as Fk_representante1 under its own name. The literal passed to both calls
        /// must match the property name.
        /// </summary>
        [DataMember]
        public string Fk_representante2 { get { return _fk_representante2; } set { if (_fk_representante2 != value) { ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2); _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } } }
        private string _fk_representante2;
        [DataMember]
        public string Fk_representante3 { get { return _fk_representante3; } set { if (_fk_representante3 != value) { ChangeTracker.RecordOriginalValue("Fk_representante3", _fk_representante3); _fk_representante3 = value; OnPropertyChanged("Fk_representante3"); } } }
        private string _fk_representante3;
        [DataMember]
        public string Fk_representante4 { get { return _fk_representante4; } set { if (_fk_representante4 != value) { ChangeTracker.RecordOriginalValue("Fk_representante4", _fk_representante4); _fk_representante4 = value; OnPropertyChanged("Fk_representante4"); } } }
        private string _fk_representante4;
        /// <summary>
        /// Last tracked reference. As with the other four, its old value is recorded before
        /// assignment and the notice is raised after.
        /// </summary>
        [DataMember]
        public string Fk_representante5 { get { return _fk_representante5; } set { if (_fk_representante5 != value) { ChangeTracker.RecordOriginalValue("Fk_representante5", _fk_representante5); _fk_representante5 = value; OnPropertyChanged("Fk_representante5"); } } }
        private string _fk_representante5;
        #endregion
    }
}
