/*
 * A serializable record of nullable dates, amounts, identifiers and text, with Serie and Numero
 * passed to CheckKeyChange. Each setter returns early when the value is equal, and otherwise
 * stores it and raises OnPropertyChanged with the property's name. Fk_centro, Fk_doc_transporte,
 * Fk_empresa and Fk_cierre_caja first hand their old value to ChangeTracker.RecordOriginalValue;
 * every other member only notifies. The data contract serializer assigns through these same
 * setters when it deserializes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbaranesVenta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// This is a non-nullable int, so the field starts at 0. Setting 0 on a new instance
        /// matches that default, so it neither records an original value nor notifies.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// CheckKeyChange receives the name while _serie still holds the old value, so any check it
        /// makes sees the value being replaced.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// This is the second member passed to CheckKeyChange. A change from the default 0 on a
        /// fresh instance goes through that call like any other edit.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Fecha and Fecha_hora are separate nullable DateTimes, and no code here links them, so
        /// setting one never touches the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        /// <summary>
        /// A bool? has three states, and any move between null, false and true counts as a change.
        /// Clearing false to null therefore notifies.
        /// </summary>
        [DataMember]
        public bool? Tpv { get { return _tpv; } set { if (_tpv != value) { _tpv = value; OnPropertyChanged("Tpv"); } } }
        private bool? _tpv;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        /// <summary>
        /// This member is tracked: its current value, which may be null, is recorded before the new
        /// one is stored, and only when the two differ.
        /// </summary>
        [DataMember]
        public long? Fk_doc_transporte { get { return _fk_doc_transporte; } set { if (_fk_doc_transporte != value) { ChangeTracker.RecordOriginalValue("Fk_doc_transporte", _fk_doc_transporte); _fk_doc_transporte = value; OnPropertyChanged("Fk_doc_transporte"); } } }
        private long? _fk_doc_transporte;
        /// <summary>
        /// It uses the same record-then-assign order as Fk_centro. An int? comparison treats null
        /// and 0 as different, so 0 replacing null records null.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public int? EstadoAsociado { get { return _estadoAsociado; } set { if (_estadoAsociado != value) { _estadoAsociado = value; OnPropertyChanged("EstadoAsociado"); } } }
        private int? _estadoAsociado;
        /// <summary>
        /// Strings compare ordinally, so a change of letter case alone notifies, and null and an
        /// empty string count as different values.
        /// </summary>
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        /// <summary>
        /// The literal passed to OnPropertyChanged is the property's exact name. Renaming the
        /// property without editing that literal would notify under the old name.
        /// </summary>
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// Hoja_carga_serie and Hoja_carga_numero are set independently, and no setter keeps them
        /// together, so clearing one leaves the other as it was.
        /// </summary>
        [DataMember]
        public string Hoja_carga_serie { get { return _hoja_carga_serie; } set { if (_hoja_carga_serie != value) { _hoja_carga_serie = value; OnPropertyChanged("Hoja_carga_serie"); } } }
        private string _hoja_carga_serie;
        [DataMember]
        public long? Hoja_carga_numero { get { return _hoja_carga_numero; } set { if (_hoja_carga_numero != value) { _hoja_carga_numero = value; OnPropertyChanged("Hoja_carga_numero"); } } }
        private long? _hoja_carga_numero;
        /// <summary>
        /// Unlike Cantidad_anulada, this decimal is not nullable: it cannot hold null and starts at
        /// 0m. Because 0m and 0.00m compare equal, assigning 0.00m to a fresh instance does not
        /// notify.
        /// </summary>
        [DataMember]
        public decimal Cantidad_asociada { get { return _cantidad_asociada; } set { if (_cantidad_asociada != value) { _cantidad_asociada = value; OnPropertyChanged("Cantidad_asociada"); } } }
        private decimal _cantidad_asociada;
        [DataMember]
        public decimal? Cantidad_anulada { get { return _cantidad_anulada; } set { if (_cantidad_anulada != value) { _cantidad_anulada = value; OnPropertyChanged("Cantidad_anulada"); } } }
        private decimal? _cantidad_anulada;
        /// <summary>
        /// A plain string member with no tracking call; a change shows only through the
        /// property-changed notification.
        /// </summary>
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        /// <summary>
        /// A Guid? tracked like the other Fk_ members: assigning any Guid over null records null as
        /// the original before storing.
        /// </summary>
        [DataMember]
        public Guid? Fk_cierre_caja { get { return _fk_cierre_caja; } set { if (_fk_cierre_caja != value) { ChangeTracker.RecordOriginalValue("Fk_cierre_caja", _fk_cierre_caja); _fk_cierre_caja = value; OnPropertyChanged("Fk_cierre_caja"); } } }
        private Guid? _fk_cierre_caja;
        [DataMember]
        public short? Terminal { get { return _terminal; } set { if (_terminal != value) { _terminal = value; OnPropertyChanged("Terminal"); } } }
        private short? _terminal;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        /// <summary>
        /// The lower-case name is kept as it stands, and the same lower-case literal is sent with
        /// the notification.
        /// </summary>
        [DataMember]
        public string num_carnet_aplicador { get { return _num_carnet_aplicador; } set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("num_carnet_aplicador"); } } }
        private string _num_carnet_aplicador;
        [DataMember]
        public string Dni_propietario_carnet_aplicador { get { return _dni_propietario_carnet_aplicador; } set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } } }
        private string _dni_propietario_carnet_aplicador;
        [DataMember]
        public string Alb_Nombre_cliente { get { return _alb_Nombre_cliente; } set { if (_alb_Nombre_cliente != value) { _alb_Nombre_cliente = value; OnPropertyChanged("Alb_Nombre_cliente"); } } }
        private string _alb_Nombre_cliente;
        [DataMember]
        public string Alb_Identificacion_cliente { get { return _alb_Identificacion_cliente; } set { if (_alb_Identificacion_cliente != value) { _alb_Identificacion_cliente = value; OnPropertyChanged("Alb_Identificacion_cliente"); } } }
        private string _alb_Identificacion_cliente;
        [DataMember]
        public string Alb_Municipio { get { return _alb_Municipio; } set { if (_alb_Municipio != value) { _alb_Municipio = value; OnPropertyChanged("Alb_Municipio"); } } }
        private string _alb_Municipio;
        [DataMember]
        public string Alb_Codigo_postal { get { return _alb_Codigo_postal; } set { if (_alb_Codigo_postal != value) { _alb_Codigo_postal = value; OnPropertyChanged("Alb_Codigo_postal"); } } }
        private string _alb_Codigo_postal;
        [DataMember]
        public string Alb_Provincia { get { return _alb_Provincia; } set { if (_alb_Provincia != value) { _alb_Provincia = value; OnPropertyChanged("Alb_Provincia"); } } }
        private string _alb_Provincia;
        [DataMember]
        public string Alb_Pais { get { return _alb_Pais; } set { if (_alb_Pais != value) { _alb_Pais = value; OnPropertyChanged("Alb_Pais"); } } }
        private string _alb_Pais;
        /// <summary>
        /// Num_firmas_realizadas, Num_firmas_necesarias, Num_firmas_pendientes and Firma_completa
        /// are stored separately, and no setter derives one from the others. Setting the first two
        /// leaves the pending count and the completion flag unchanged.
        /// </summary>
        [DataMember]
        public int? Num_firmas_realizadas { get { return _num_firmas_realizadas; } set { if (_num_firmas_realizadas != value) { _num_firmas_realizadas = value; OnPropertyChanged("Num_firmas_realizadas"); } } }
        private int? _num_firmas_realizadas;
        /// <summary>
        /// A byte? holds 0 to 255. An int constant outside that range will not compile when
        /// assigned, and a cast from a larger int wraps in unchecked code: (byte)300 becomes 44.
        /// </summary>
        [DataMember]
        public byte? Num_firmas_necesarias { get { return _num_firmas_necesarias; } set { if (_num_firmas_necesarias != value) { _num_firmas_necesarias = value; OnPropertyChanged("Num_firmas_necesarias"); } } }
        private byte? _num_firmas_necesarias;
        [DataMember]
        public int? Num_firmas_pendientes { get { return _num_firmas_pendientes; } set { if (_num_firmas_pendientes != value) { _num_firmas_pendientes = value; OnPropertyChanged("Num_firmas_pendientes"); } } }
        private int? _num_firmas_pendientes;
        [DataMember]
        public bool? Firma_completa { get { return _firma_completa; } set { if (_firma_completa != value) { _firma_completa = value; OnPropertyChanged("Firma_completa"); } } }
        private bool? _firma_completa;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        /// <summary>
        /// Hora is stored as text, not as a time type, and the setter accepts any string, null
        /// included, without parsing it.
        /// </summary>
        [DataMember]
        public string Hora { get { return _hora; } set { if (_hora != value) { _hora = value; OnPropertyChanged("Hora"); } } }
        private string _hora;
        /// <summary>
        /// The date members, this one included, only notify; none of them records an original
        /// value.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cierre_caja { get { return _fecha_cierre_caja; } set { if (_fecha_cierre_caja != value) { _fecha_cierre_caja = value; OnPropertyChanged("Fecha_cierre_caja"); } } }
        private DateTime? _fecha_cierre_caja;
        #endregion
    }
}
