/*
 * Holds the header of a simplified invoice, including customer, two sets of address fields,
 * representatives, totals and a point-of-sale group, as a DataContract-serializable object. Each
 * property has a private backing field and a setter that does nothing on an equal value and
 * otherwise stores it and raises OnPropertyChanged with a literal name. Serie and Numero call
 * CheckKeyChange before assigning, so that hook sees the old key values. The five Fk_ properties
 * pass their previous value to ChangeTracker.RecordOriginalValue first. No property is computed
 * from another: descriptions, names and totals change only when they are assigned.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_FacturasSimplCabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie and Numero are the two properties routed through CheckKeyChange here. Because
        /// string != compares content, reassigning an equal Serie held in another string instance
        /// triggers neither the hook nor a notification.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero defaults to 0. Setting it from 0 to 15 calls CheckKeyChange, stores 15 and raises
        /// "Numero", and a second assignment of 15 is then a no-op.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a Local value with a
        /// Utc value that has the same ticks is treated as no change, and the stored Kind stays as
        /// before.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Fk_centro is a nullable int recorded before overwrite. Desc_centro is a separate field
        /// and is not refreshed when Fk_centro changes, so the two can diverge unless both are
        /// assigned.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        [DataMember]
        public string Nombre_cliente { get { return _nombre_cliente; } set { if (_nombre_cliente != value) { _nombre_cliente = value; OnPropertyChanged("Nombre_cliente"); } } }
        private string _nombre_cliente;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Identificacion_cliente { get { return _identificacion_cliente; } set { if (_identificacion_cliente != value) { _identificacion_cliente = value; OnPropertyChanged("Identificacion_cliente"); } } }
        private string _identificacion_cliente;
        /// <summary>
        /// The name passed to OnPropertyChanged must match the property exactly, including its
        /// lowercase first letter, as it does here and for email. Listeners that bind by name
        /// depend on that match, and a rename must update the literal too.
        /// </summary>
        [DataMember]
        public string identificacion_ficha_cliente { get { return _identificacion_ficha_cliente; } set { if (_identificacion_ficha_cliente != value) { _identificacion_ficha_cliente = value; OnPropertyChanged("identificacion_ficha_cliente"); } } }
        private string _identificacion_ficha_cliente;
        [DataMember]
        public string Direccion_completa { get { return _direccion_completa; } set { if (_direccion_completa != value) { _direccion_completa = value; OnPropertyChanged("Direccion_completa"); } } }
        private string _direccion_completa;
        /// <summary>
        /// The Fis_ address fields are stored separately from Direccion_completa, Municipio,
        /// Codigo_postal and Provincia. Setting one group never copies into the other.
        /// </summary>
        [DataMember]
        public string Fis_direccion { get { return _fis_direccion; } set { if (_fis_direccion != value) { _fis_direccion = value; OnPropertyChanged("Fis_direccion"); } } }
        private string _fis_direccion;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Fis_municipio { get { return _fis_municipio; } set { if (_fis_municipio != value) { _fis_municipio = value; OnPropertyChanged("Fis_municipio"); } } }
        private string _fis_municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Fis_codigo_postal { get { return _fis_codigo_postal; } set { if (_fis_codigo_postal != value) { _fis_codigo_postal = value; OnPropertyChanged("Fis_codigo_postal"); } } }
        private string _fis_codigo_postal;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        [DataMember]
        public string Fis_provincia { get { return _fis_provincia; } set { if (_fis_provincia != value) { _fis_provincia = value; OnPropertyChanged("Fis_provincia"); } } }
        private string _fis_provincia;
        [DataMember]
        public string Fis_puerta { get { return _fis_puerta; } set { if (_fis_puerta != value) { _fis_puerta = value; OnPropertyChanged("Fis_puerta"); } } }
        private string _fis_puerta;
        [DataMember]
        public string Fis_piso { get { return _fis_piso; } set { if (_fis_piso != value) { _fis_piso = value; OnPropertyChanged("Fis_piso"); } } }
        private string _fis_piso;
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        [DataMember]
        public string Telefono { get { return _telefono; } set { if (_telefono != value) { _telefono = value; OnPropertyChanged("Telefono"); } } }
        private string _telefono;
        [DataMember]
        public string email { get { return _email; } set { if (_email != value) { _email = value; OnPropertyChanged("email"); } } }
        private string _email;
        [DataMember]
        public string Num_carnet_aplicador { get { return _num_carnet_aplicador; } set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("Num_carnet_aplicador"); } } }
        private string _num_carnet_aplicador;
        [DataMember]
        public string Dni_propietario_carnet_aplicador { get { return _dni_propietario_carnet_aplicador; } set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } } }
        private string _dni_propietario_carnet_aplicador;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        /// <summary>
        /// Each of the two representative keys records its own original value and raises its own
        /// event. Changing one leaves the other and both Nombre_representante fields as they were.
        /// </summary>
        [DataMember]
        public string Fk_representante1 { get { return _fk_representante1; } set { if (_fk_representante1 != value) { ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1); _fk_representante1 = value; OnPropertyChanged("Fk_representante1"); } } }
        private string _fk_representante1;
        [DataMember]
        public string Fk_representante2 { get { return _fk_representante2; } set { if (_fk_representante2 != value) { ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2); _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } } }
        private string _fk_representante2;
        [DataMember]
        public string Nombre_representante1 { get { return _nombre_representante1; } set { if (_nombre_representante1 != value) { _nombre_representante1 = value; OnPropertyChanged("Nombre_representante1"); } } }
        private string _nombre_representante1;
        [DataMember]
        public string Nombre_representante2 { get { return _nombre_representante2; } set { if (_nombre_representante2 != value) { _nombre_representante2 = value; OnPropertyChanged("Nombre_representante2"); } } }
        private string _nombre_representante2;
        [DataMember]
        public string Formas_pago { get { return _formas_pago; } set { if (_formas_pago != value) { _formas_pago = value; OnPropertyChanged("Formas_pago"); } } }
        private string _formas_pago;
        /// <summary>
        /// Total_factura and Importe_base are plain stored values; nothing here derives one from
        /// the other. Decimal comparison ignores scale, so 10.5 to 10.50 raises no notification.
        /// </summary>
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        /// <summary>
        /// Terminal is a nullable short. Its values are limited to the short range, and null is
        /// distinct from 0 when the setter compares them.
        /// </summary>
        [DataMember]
        public short? Terminal { get { return _terminal; } set { if (_terminal != value) { _terminal = value; OnPropertyChanged("Terminal"); } } }
        private short? _terminal;
        /// <summary>
        /// The old nullable int is recorded before assignment, so a change from 2 to null records
        /// 2. An assignment from null to null records nothing.
        /// </summary>
        [DataMember]
        public int? Fk_grupo_tpv { get { return _fk_grupo_tpv; } set { if (_fk_grupo_tpv != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_tpv", _fk_grupo_tpv); _fk_grupo_tpv = value; OnPropertyChanged("Fk_grupo_tpv"); } } }
        private int? _fk_grupo_tpv;
        /// <summary>
        /// Desc_grupo_tpv follows the same rule as the other descriptions and is not kept in step
        /// with Fk_grupo_tpv.
        /// </summary>
        [DataMember]
        public string Desc_grupo_tpv { get { return _desc_grupo_tpv; } set { if (_desc_grupo_tpv != value) { _desc_grupo_tpv = value; OnPropertyChanged("Desc_grupo_tpv"); } } }
        private string _desc_grupo_tpv;
        #endregion
    }
}
