/*
 * Represents an Alb_liq document as a serializable entity derived from SelfTrackingEntityBase,
 * with many scalar fields, a child collection of Alb_liq_lin and references to a Centro and an
 * Empresa. Setters skip equal values and raise OnPropertyChanged. Serie and Numero are the only
 * properties passed to CheckKeyChange, and the Fk_ properties record their old value first. The
 * collection's CollectionChanged handler and the two reference fixups keep both sides of each link
 * and the foreign keys Fk_centro and Fk_empresa in step, then record the change. None of this runs
 * while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    public partial class Alb_liq : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is one half of the key checked through CheckKeyChange, called before the field
        /// changes. String != compares text, so assigning an equal string held in a different
        /// instance does nothing.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// The second key part. Example: changing Numero from 10 to 11 calls
        /// CheckKeyChange("Numero"), stores 11 and raises "Numero"; assigning 11 again returns
        /// without either call.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Fk_seccion records its original value before changing, but no navigation property in
        /// this class sets or follows it, so callers keep it consistent themselves.
        /// </summary>
        [DataMember]
        public int Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int _fk_seccion;
        /// <summary>
        /// The tracked name passed here contains the ñ exactly as in the property name; both the
        /// RecordOriginalValue and OnPropertyChanged strings must stay identical to it.
        /// </summary>
        [DataMember]
        public int Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int _fk_campaña;
        /// <summary>
        /// Fecha is non-nullable, so a new instance holds default(DateTime), and assigning that
        /// value raises nothing.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime _fecha;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        /// <summary>
        /// Lifted comparison on TimeSpan? means null to TimeSpan.Zero is a change. Hora_entrada and
        /// Hora_salida are not checked against each other.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_entrada { get { return _hora_entrada; } set { if (_hora_entrada != value) { _hora_entrada = value; OnPropertyChanged("Hora_entrada"); } } }
        private TimeSpan? _hora_entrada;
        [DataMember]
        public TimeSpan? Hora_salida { get { return _hora_salida; } set { if (_hora_salida != value) { _hora_salida = value; OnPropertyChanged("Hora_salida"); } } }
        private TimeSpan? _hora_salida;
        [DataMember]
        public string Portador_codigo { get { return _portador_codigo; } set { if (_portador_codigo != value) { _portador_codigo = value; OnPropertyChanged("Portador_codigo"); } } }
        private string _portador_codigo;
        [DataMember]
        public string Portador_nif { get { return _portador_nif; } set { if (_portador_nif != value) { _portador_nif = value; OnPropertyChanged("Portador_nif"); } } }
        private string _portador_nif;
        [DataMember]
        public string Portador_nombre { get { return _portador_nombre; } set { if (_portador_nombre != value) { _portador_nombre = value; OnPropertyChanged("Portador_nombre"); } } }
        private string _portador_nombre;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string Serie_doc_origen { get { return _serie_doc_origen; } set { if (_serie_doc_origen != value) { _serie_doc_origen = value; OnPropertyChanged("Serie_doc_origen"); } } }
        private string _serie_doc_origen;
        [DataMember]
        public string Doc_origen { get { return _doc_origen; } set { if (_doc_origen != value) { _doc_origen = value; OnPropertyChanged("Doc_origen"); } } }
        private string _doc_origen;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public short Tipo_liq { get { return _tipo_liq; } set { if (_tipo_liq != value) { _tipo_liq = value; OnPropertyChanged("Tipo_liq"); } } }
        private short _tipo_liq;
        /// <summary>
        /// Centro is a plain int? separate from Fk_centro and Centro1; FixupCentro1 writes only
        /// Fk_centro, so this value is not updated when the Centro1 reference changes.
        /// </summary>
        [DataMember]
        public int? Centro { get { return _centro; } set { if (_centro != value) { _centro = value; OnPropertyChanged("Centro"); } } }
        private int? _centro;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public long? Centro_trabajo { get { return _centro_trabajo; } set { if (_centro_trabajo != value) { _centro_trabajo = value; OnPropertyChanged("Centro_trabajo"); } } }
        private long? _centro_trabajo;
        [DataMember]
        public string Tarjeta_rvc_no_socios { get { return _tarjeta_rvc_no_socios; } set { if (_tarjeta_rvc_no_socios != value) { _tarjeta_rvc_no_socios = value; OnPropertyChanged("Tarjeta_rvc_no_socios"); } } }
        private string _tarjeta_rvc_no_socios;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public Guid? Municipio_no_socios { get { return _municipio_no_socios; } set { if (_municipio_no_socios != value) { _municipio_no_socios = value; OnPropertyChanged("Municipio_no_socios"); } } }
        private Guid? _municipio_no_socios;
        /// <summary>
        /// Fk_centro is filled by FixupCentro1 from Centro1.Codigo. Being a non-nullable int, it
        /// keeps its last value when Centro1 is cleared; setting it directly does not change
        /// Centro1.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        /// <summary>
        /// Fk_transportista and Fk_corredor record original values like the other keys but have no
        /// navigation property here.
        /// </summary>
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        [DataMember]
        public string Fk_corredor { get { return _fk_corredor; } set { if (_fk_corredor != value) { ChangeTracker.RecordOriginalValue("Fk_corredor", _fk_corredor); _fk_corredor = value; OnPropertyChanged("Fk_corredor"); } } }
        private string _fk_corredor;
        /// <summary>
        /// Bloqueo is a byte[], so != compares references: assigning a new array with identical
        /// bytes raises a change, while editing the current array in place raises and records
        /// nothing.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// Unlike Serie and Numero, this Guid Id is neither passed to CheckKeyChange nor recorded
        /// as an original value; here it behaves as an ordinary property.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public DateTime? Fecha_actualizacion_externa { get { return _fecha_actualizacion_externa; } set { if (_fecha_actualizacion_externa != value) { _fecha_actualizacion_externa = value; OnPropertyChanged("Fecha_actualizacion_externa"); } } }
        private DateTime? _fecha_actualizacion_externa;
        [DataMember]
        public string Socio2_codigo { get { return _socio2_codigo; } set { if (_socio2_codigo != value) { _socio2_codigo = value; OnPropertyChanged("Socio2_codigo"); } } }
        private string _socio2_codigo;
        [DataMember]
        public int? Solsavik { get { return _solsavik; } set { if (_solsavik != value) { _solsavik = value; OnPropertyChanged("Solsavik"); } } }
        private int? _solsavik;
        [DataMember]
        public short? Vector { get { return _vector; } set { if (_vector != value) { _vector = value; OnPropertyChanged("Vector"); } } }
        private short? _vector;
        [DataMember]
        public DateTime? Fecha_solsavik { get { return _fecha_solsavik; } set { if (_fecha_solsavik != value) { _fecha_solsavik = value; OnPropertyChanged("Fecha_solsavik"); } } }
        private DateTime? _fecha_solsavik;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public DateTime? Fecha_validacion { get { return _fecha_validacion; } set { if (_fecha_validacion != value) { _fecha_validacion = value; OnPropertyChanged("Fecha_validacion"); } } }
        private DateTime? _fecha_validacion;
        [DataMember]
        public string Usuario_validacion { get { return _usuario_validacion; } set { if (_usuario_validacion != value) { _usuario_validacion = value; OnPropertyChanged("Usuario_validacion"); } } }
        private string _usuario_validacion;
        [DataMember]
        public DateTime? Fecha_actualizacion_internet { get { return _fecha_actualizacion_internet; } set { if (_fecha_actualizacion_internet != value) { _fecha_actualizacion_internet = value; OnPropertyChanged("Fecha_actualizacion_internet"); } } }
        private DateTime? _fecha_actualizacion_internet;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        [DataMember]
        public DateTime? Fecha_cerrado { get { return _fecha_cerrado; } set { if (_fecha_cerrado != value) { _fecha_cerrado = value; OnPropertyChanged("Fecha_cerrado"); } } }
        private DateTime? _fecha_cerrado;
        [DataMember]
        public bool? Visto_web { get { return _visto_web; } set { if (_visto_web != value) { _visto_web = value; OnPropertyChanged("Visto_web"); } } }
        private bool? _visto_web;
        /// <summary>
        /// Tipo is a non-nullable byte that starts at 0; assigning 0 to a new instance raises
        /// nothing.
        /// </summary>
        [DataMember]
        public byte Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte _tipo;
        /// <summary>
        /// Fk_serie_padre and Fk_numero_padre each record their original value on their own, so
        /// changing both gives two recorded originals and two notifications, with no navigation
        /// property tying the pair together.
        /// </summary>
        [DataMember]
        public string Fk_serie_padre { get { return _fk_serie_padre; } set { if (_fk_serie_padre != value) { ChangeTracker.RecordOriginalValue("Fk_serie_padre", _fk_serie_padre); _fk_serie_padre = value; OnPropertyChanged("Fk_serie_padre"); } } }
        private string _fk_serie_padre;
        [DataMember]
        public long? Fk_numero_padre { get { return _fk_numero_padre; } set { if (_fk_numero_padre != value) { ChangeTracker.RecordOriginalValue("Fk_numero_padre", _fk_numero_padre); _fk_numero_padre = value; OnPropertyChanged("Fk_numero_padre"); } } }
        private long? _fk_numero_padre;
        [DataMember]
        public DateTime? Fecha_validacion_cooperativa { get { return _fecha_validacion_cooperativa; } set { if (_fecha_validacion_cooperativa != value) { _fecha_validacion_cooperativa = value; OnPropertyChanged("Fecha_validacion_cooperativa"); } } }
        private DateTime? _fecha_validacion_cooperativa;
        /// <summary>
        /// The same independent pairing applies to the _variedad_pri and _variedad_ori series and
        /// numbers below: each half is tracked separately.
        /// </summary>
        [DataMember]
        public string Fk_serie_variedad_pri { get { return _fk_serie_variedad_pri; } set { if (_fk_serie_variedad_pri != value) { ChangeTracker.RecordOriginalValue("Fk_serie_variedad_pri", _fk_serie_variedad_pri); _fk_serie_variedad_pri = value; OnPropertyChanged("Fk_serie_variedad_pri"); } } }
        private string _fk_serie_variedad_pri;
        [DataMember]
        public long? Fk_numero_variedad_pri { get { return _fk_numero_variedad_pri; } set { if (_fk_numero_variedad_pri != value) { ChangeTracker.RecordOriginalValue("Fk_numero_variedad_pri", _fk_numero_variedad_pri); _fk_numero_variedad_pri = value; OnPropertyChanged("Fk_numero_variedad_pri"); } } }
        private long? _fk_numero_variedad_pri;
        [DataMember]
        public string Fk_serie_variedad_ori { get { return _fk_serie_variedad_ori; } set { if (_fk_serie_variedad_ori != value) { ChangeTracker.RecordOriginalValue("Fk_serie_variedad_ori", _fk_serie_variedad_ori); _fk_serie_variedad_ori = value; OnPropertyChanged("Fk_serie_variedad_ori"); } } }
        private string _fk_serie_variedad_ori;
        [DataMember]
        public long? Fk_numero_variedad_ori { get { return _fk_numero_variedad_ori; } set { if (_fk_numero_variedad_ori != value) { ChangeTracker.RecordOriginalValue("Fk_numero_variedad_ori", _fk_numero_variedad_ori); _fk_numero_variedad_ori = value; OnPropertyChanged("Fk_numero_variedad_ori"); } } }
        private long? _fk_numero_variedad_ori;
        /// <summary>
        /// Fk_empresa is written by FixupEmpresa from Empresa.Codigo and, being int?, is set to
        /// null when Empresa is cleared, unlike the non-nullable Fk_centro.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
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
        [DataMember]
        public string Serie_solsavik { get { return _serie_solsavik; } set { if (_serie_solsavik != value) { _serie_solsavik = value; OnPropertyChanged("Serie_solsavik"); } } }
        private string _serie_solsavik;
        [DataMember]
        public bool? Bascula { get { return _bascula; } set { if (_bascula != value) { _bascula = value; OnPropertyChanged("Bascula"); } } }
        private bool? _bascula;
        [DataMember]
        public string Tipo_doc_asociado { get { return _tipo_doc_asociado; } set { if (_tipo_doc_asociado != value) { _tipo_doc_asociado = value; OnPropertyChanged("Tipo_doc_asociado"); } } }
        private string _tipo_doc_asociado;
        [DataMember]
        public string Serie_doc_asociado { get { return _serie_doc_asociado; } set { if (_serie_doc_asociado != value) { _serie_doc_asociado = value; OnPropertyChanged("Serie_doc_asociado"); } } }
        private string _serie_doc_asociado;
        [DataMember]
        public long? Numero_doc_asociado { get { return _numero_doc_asociado; } set { if (_numero_doc_asociado != value) { _numero_doc_asociado = value; OnPropertyChanged("Numero_doc_asociado"); } } }
        private long? _numero_doc_asociado;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        /// <summary>
        /// Fk_serie_liq_def and Fk_numero_liq_def follow the same rule as the other series and
        /// number pairs: each records its own original value, and nothing here derives them.
        /// </summary>
        [DataMember]
        public string Fk_serie_liq_def { get { return _fk_serie_liq_def; } set { if (_fk_serie_liq_def != value) { ChangeTracker.RecordOriginalValue("Fk_serie_liq_def", _fk_serie_liq_def); _fk_serie_liq_def = value; OnPropertyChanged("Fk_serie_liq_def"); } } }
        private string _fk_serie_liq_def;
        [DataMember]
        public long? Fk_numero_liq_def { get { return _fk_numero_liq_def; } set { if (_fk_numero_liq_def != value) { ChangeTracker.RecordOriginalValue("Fk_numero_liq_def", _fk_numero_liq_def); _fk_numero_liq_def = value; OnPropertyChanged("Fk_numero_liq_def"); } } }
        private long? _fk_numero_liq_def;
        [DataMember]
        public bool? Provisional { get { return _provisional; } set { if (_provisional != value) { _provisional = value; OnPropertyChanged("Provisional"); } } }
        private bool? _provisional;
        [DataMember]
        public string Volante_eco { get { return _volante_eco; } set { if (_volante_eco != value) { _volante_eco = value; OnPropertyChanged("Volante_eco"); } } }
        private string _volante_eco;
        [DataMember]
        public string Volante_otros { get { return _volante_otros; } set { if (_volante_otros != value) { _volante_otros = value; OnPropertyChanged("Volante_otros"); } } }
        private string _volante_otros;
        [DataMember]
        public bool? No_requiere_rend { get { return _no_requiere_rend; } set { if (_no_requiere_rend != value) { _no_requiere_rend = value; OnPropertyChanged("No_requiere_rend"); } } }
        private bool? _no_requiere_rend;
        [DataMember]
        public bool? Contrato { get { return _contrato; } set { if (_contrato != value) { _contrato = value; OnPropertyChanged("Contrato"); } } }
        private bool? _contrato;
        [DataMember]
        public string Matricula2 { get { return _matricula2; } set { if (_matricula2 != value) { _matricula2 = value; OnPropertyChanged("Matricula2"); } } }
        private string _matricula2;
        /// <summary>
        /// Estado_desglose_albaranes and Estado are non-nullable bytes starting at 0; no range
        /// check is applied to either.
        /// </summary>
        [DataMember]
        public byte Estado_desglose_albaranes { get { return _estado_desglose_albaranes; } set { if (_estado_desglose_albaranes != value) { _estado_desglose_albaranes = value; OnPropertyChanged("Estado_desglose_albaranes"); } } }
        private byte _estado_desglose_albaranes;
        [DataMember]
        public string Replica_serie { get { return _replica_serie; } set { if (_replica_serie != value) { _replica_serie = value; OnPropertyChanged("Replica_serie"); } } }
        private string _replica_serie;
        [DataMember]
        public long? Replica_numero { get { return _replica_numero; } set { if (_replica_numero != value) { _replica_numero = value; OnPropertyChanged("Replica_numero"); } } }
        private long? _replica_numero;
        [DataMember]
        public string Socio_doc_origen { get { return _socio_doc_origen; } set { if (_socio_doc_origen != value) { _socio_doc_origen = value; OnPropertyChanged("Socio_doc_origen"); } } }
        private string _socio_doc_origen;
        [DataMember]
        public string Asociacion_compra { get { return _asociacion_compra; } set { if (_asociacion_compra != value) { _asociacion_compra = value; OnPropertyChanged("Asociacion_compra"); } } }
        private string _asociacion_compra;
        [DataMember]
        public string Venta_deposito_serie { get { return _venta_deposito_serie; } set { if (_venta_deposito_serie != value) { _venta_deposito_serie = value; OnPropertyChanged("Venta_deposito_serie"); } } }
        private string _venta_deposito_serie;
        [DataMember]
        public int? Venta_deposito_numero { get { return _venta_deposito_numero; } set { if (_venta_deposito_numero != value) { _venta_deposito_numero = value; OnPropertyChanged("Venta_deposito_numero"); } } }
        private int? _venta_deposito_numero;
        [DataMember]
        public string Venta_deposito_seccion_albaran { get { return _venta_deposito_seccion_albaran; } set { if (_venta_deposito_seccion_albaran != value) { _venta_deposito_seccion_albaran = value; OnPropertyChanged("Venta_deposito_seccion_albaran"); } } }
        private string _venta_deposito_seccion_albaran;
        [DataMember]
        public int? Venta_deposito_numero_albaran { get { return _venta_deposito_numero_albaran; } set { if (_venta_deposito_numero_albaran != value) { _venta_deposito_numero_albaran = value; OnPropertyChanged("Venta_deposito_numero_albaran"); } } }
        private int? _venta_deposito_numero_albaran;
        [DataMember]
        public short? Venta_deposito_numero_linea_albaran { get { return _venta_deposito_numero_linea_albaran; } set { if (_venta_deposito_numero_linea_albaran != value) { _venta_deposito_numero_linea_albaran = value; OnPropertyChanged("Venta_deposito_numero_linea_albaran"); } } }
        private short? _venta_deposito_numero_linea_albaran;
        [DataMember]
        public DateTime? Venta_deposito_fecha_almacen { get { return _venta_deposito_fecha_almacen; } set { if (_venta_deposito_fecha_almacen != value) { _venta_deposito_fecha_almacen = value; OnPropertyChanged("Venta_deposito_fecha_almacen"); } } }
        private DateTime? _venta_deposito_fecha_almacen;
        [DataMember]
        public bool? Venta_deposito_almacen { get { return _venta_deposito_almacen; } set { if (_venta_deposito_almacen != value) { _venta_deposito_almacen = value; OnPropertyChanged("Venta_deposito_almacen"); } } }
        private bool? _venta_deposito_almacen;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public string Id_gen_otra_empresa { get { return _id_gen_otra_empresa; } set { if (_id_gen_otra_empresa != value) { _id_gen_otra_empresa = value; OnPropertyChanged("Id_gen_otra_empresa"); } } }
        private string _id_gen_otra_empresa;
        [DataMember]
        public decimal? Precio_transportista { get { return _precio_transportista; } set { if (_precio_transportista != value) { _precio_transportista = value; OnPropertyChanged("Precio_transportista"); } } }
        private decimal? _precio_transportista;
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        [DataMember]
        public string Usuario_anulacion { get { return _usuario_anulacion; } set { if (_usuario_anulacion != value) { _usuario_anulacion = value; OnPropertyChanged("Usuario_anulacion"); } } }
        private string _usuario_anulacion;
        [DataMember]
        public DateTime? Fecha_anulacion { get { return _fecha_anulacion; } set { if (_fecha_anulacion != value) { _fecha_anulacion = value; OnPropertyChanged("Fecha_anulacion"); } } }
        private DateTime? _fecha_anulacion;
        [DataMember]
        public string Precintos { get { return _precintos; } set { if (_precintos != value) { _precintos = value; OnPropertyChanged("Precintos"); } } }
        private string _precintos;
        [DataMember]
        public bool? Repartido { get { return _repartido; } set { if (_repartido != value) { _repartido = value; OnPropertyChanged("Repartido"); } } }
        private bool? _repartido;
        /// <summary>
        /// Fk_buzon_documentos and Fk_socio_primer_grado record original values but have no
        /// navigation properties in this class.
        /// </summary>
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        [DataMember]
        public string Analizador_ticket { get { return _analizador_ticket; } set { if (_analizador_ticket != value) { _analizador_ticket = value; OnPropertyChanged("Analizador_ticket"); } } }
        private string _analizador_ticket;
        [DataMember]
        public string Fk_socio_primer_grado { get { return _fk_socio_primer_grado; } set { if (_fk_socio_primer_grado != value) { ChangeTracker.RecordOriginalValue("Fk_socio_primer_grado", _fk_socio_primer_grado); _fk_socio_primer_grado = value; OnPropertyChanged("Fk_socio_primer_grado"); } } }
        private string _fk_socio_primer_grado;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The collection is created lazily on first read with FixupAlb_liq_lin attached, so the
        /// getter never returns null and the handler is attached once for each collection it
        /// creates.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                // Creation happens in the getter, so ClearNavigationProperties may build an empty
                // collection only to clear it.
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            // The setter hands the field by ref, the new value, the same handler and the property
            // name to SetCollection, so a replacement collection is wired to FixupAlb_liq_lin too.
            set { SetCollection(ref _alb_liq_lin, value, FixupAlb_liq_lin, "Alb_liq_lin"); }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;

        /// <summary>
        /// Centro1 holds the Centro reference whose Codigo becomes Fk_centro. Only a different
        /// instance triggers the fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro1
        {
            get { return _centro1; }
            set
            {
                if (!ReferenceEquals(_centro1, value))
                {
                    var previousValue = _centro1;
                    // The field is updated before FixupCentro1 runs, because the fixup reads the
                    // new Centro through the property and the old one only from previousValue.
                    _centro1 = value;
                    FixupCentro1(previousValue);
                    // The navigation notification follows the fixup, so listeners already see
                    // Fk_centro updated.
                    OnNavigationPropertyChanged("Centro1");
                }
            }
        }
        private Centro _centro1;

        /// <summary>
        /// Empresa behaves like Centro1, but its fixup also clears Fk_empresa when the reference
        /// becomes null.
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

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing the child collection and nulling both references through their setters lets
        /// each fixup or handler detach the links and record the changes.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_liq_lin.Clear();
            Centro1 = null;
            Empresa = null;
        }

        /// <summary>
        /// Handles CollectionChanged on Alb_liq_lin, pointing children added to the collection back
        /// to this Alb_liq and releasing removed ones.
        /// </summary>
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, children are neither re-pointed nor recorded, so links come
            // only from the serialized data.
            if (IsDeserializing)
            {
                return;
            }
            // Each added line gets Alb_liq = this, so adding to the collection and setting the
            // child's reference leave both sides matching.
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    item.Alb_liq = this;
                }
            }
            if (e.OldItems != null)
            {
                // A removed line is cleared only if it still points at this instance; a line that
                // already points at a different Alb_liq keeps that link.
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_liq, this))
                    {
                        item.Alb_liq = null;
                    }
                }
            }
            // The collection change is recorded after the child references are fixed, using the
            // same event args the collection raised.
            RecordCollectionChange("Alb_liq_lin", e);
        }

        /// <summary>
        /// Moves this document out of the old Centro's Alb_liq collection, guarded by Contains so a
        /// missing entry is skipped, and into the new one.
        /// </summary>
        private void FixupCentro1(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }
            // Example: assigning a Centro with Codigo 7 adds this document to its Alb_liq and sets
            // Fk_centro to 7; assigning null leaves Fk_centro at 7.
            if (Centro1 != null)
            {
                Centro1.Alb_liq.Add(this);
                Fk_centro = Centro1.Codigo;
            }
            // The reference change is recorded with both old and new values, even when one of them
            // is null.
            RecordReferenceChange("Centro1", previousValue, Centro1);
        }

        /// <summary>
        /// Same steps as FixupCentro1 against Empresa.Alb_liq, plus the else branch that nulls
        /// Fk_empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }
            // Example: moving from an Empresa with Codigo 1 to one with Codigo 3 sets Fk_empresa
            // to 3 with 1 recorded as the original; clearing Empresa sets Fk_empresa to null.
            if (Empresa != null)
            {
                Empresa.Alb_liq.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
