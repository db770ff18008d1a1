/*
 * Serializable self-tracking row keyed by Serie, Numero and Linea that carries many descriptive
 * values beside the key. Setters follow three patterns: key members call CheckKeyChange before
 * writing; Fk_centro, Fk_seccion, Fk_campaña, Fk_serie_padre and Fk_numero_padre record their
 * prior value through ChangeTracker.RecordOriginalValue before writing; every other member only
 * writes. In each case the write happens only when the value differs and OnPropertyChanged follows
 * it, so no notification fires for an assignment that changed nothing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbLiqLinMin : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Unlike the other Fk_ members here, Fk_centro is a non-nullable int, so a new instance
        /// holds 0, and a first change to, say, 12 records 0 as the original rather than null.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Desc_centro is not tied to Fk_centro in code: changing one never updates the other, so a
        /// caller has to keep them in step.
        /// </summary>
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        /// <summary>
        /// Serie is a key string compared ordinally; moving between null and a non-null value
        /// counts as a change and runs CheckKeyChange.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Desc_serie { get { return _desc_serie; } set { if (_desc_serie != value) { _desc_serie = value; OnPropertyChanged("Desc_serie"); } } }
        private string _desc_serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Linea is a short key member, limited to -32768 to 32767.
        /// </summary>
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind is treated as no change and the stored Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Desc_seccion { get { return _desc_seccion; } set { if (_desc_seccion != value) { _desc_seccion = value; OnPropertyChanged("Desc_seccion"); } } }
        private string _desc_seccion;
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public string Desc_campaña { get { return _desc_campaña; } set { if (_desc_campaña != value) { _desc_campaña = value; OnPropertyChanged("Desc_campaña"); } } }
        private string _desc_campaña;
        /// <summary>
        /// Fecha_validacion and Usuario_validacion have separate setters; setting one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_validacion { get { return _fecha_validacion; } set { if (_fecha_validacion != value) { _fecha_validacion = value; OnPropertyChanged("Fecha_validacion"); } } }
        private DateTime? _fecha_validacion;
        [DataMember]
        public string Usuario_validacion { get { return _usuario_validacion; } set { if (_usuario_validacion != value) { _usuario_validacion = value; OnPropertyChanged("Usuario_validacion"); } } }
        private string _usuario_validacion;
        /// <summary>
        /// Decimal equality ignores scale: with 1.5 stored, assigning 1.50 counts as no change, so
        /// the field keeps 1.5 and no notification fires.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_bruta { get { return _cantidad_bruta; } set { if (_cantidad_bruta != value) { _cantidad_bruta = value; OnPropertyChanged("Cantidad_bruta"); } } }
        private decimal? _cantidad_bruta;
        [DataMember]
        public decimal? Cantidad_neta { get { return _cantidad_neta; } set { if (_cantidad_neta != value) { _cantidad_neta = value; OnPropertyChanged("Cantidad_neta"); } } }
        private decimal? _cantidad_neta;
        [DataMember]
        public string Serie_doc_origen { get { return _serie_doc_origen; } set { if (_serie_doc_origen != value) { _serie_doc_origen = value; OnPropertyChanged("Serie_doc_origen"); } } }
        private string _serie_doc_origen;
        [DataMember]
        public string Doc_origen { get { return _doc_origen; } set { if (_doc_origen != value) { _doc_origen = value; OnPropertyChanged("Doc_origen"); } } }
        private string _doc_origen;
        [DataMember]
        public string Socio_doc_origen { get { return _socio_doc_origen; } set { if (_socio_doc_origen != value) { _socio_doc_origen = value; OnPropertyChanged("Socio_doc_origen"); } } }
        private string _socio_doc_origen;
        [DataMember]
        public string Replica_serie { get { return _replica_serie; } set { if (_replica_serie != value) { _replica_serie = value; OnPropertyChanged("Replica_serie"); } } }
        private string _replica_serie;
        [DataMember]
        public long? Replica_numero { get { return _replica_numero; } set { if (_replica_numero != value) { _replica_numero = value; OnPropertyChanged("Replica_numero"); } } }
        private long? _replica_numero;
        /// <summary>
        /// Replicado_desglosado is plain string data with no key check or original-value record.
        /// </summary>
        [DataMember]
        public string Replicado_desglosado { get { return _replicado_desglosado; } set { if (_replicado_desglosado != value) { _replicado_desglosado = value; OnPropertyChanged("Replicado_desglosado"); } } }
        private string _replicado_desglosado;
        /// <summary>
        /// Fk_serie_padre and Fk_numero_padre each make their own RecordOriginalValue call, so
        /// changing only one of them reports only that one to the tracker.
        /// </summary>
        [DataMember]
        public string Fk_serie_padre { get { return _fk_serie_padre; } set { if (_fk_serie_padre != value) { ChangeTracker.RecordOriginalValue("Fk_serie_padre", _fk_serie_padre); _fk_serie_padre = value; OnPropertyChanged("Fk_serie_padre"); } } }
        private string _fk_serie_padre;
        [DataMember]
        public long? Fk_numero_padre { get { return _fk_numero_padre; } set { if (_fk_numero_padre != value) { ChangeTracker.RecordOriginalValue("Fk_numero_padre", _fk_numero_padre); _fk_numero_padre = value; OnPropertyChanged("Fk_numero_padre"); } } }
        private long? _fk_numero_padre;
        /// <summary>
        /// CodigosPersona and NombresPersona are single strings; nothing here splits, joins or
        /// matches them.
        /// </summary>
        [DataMember]
        public string CodigosPersona { get { return _codigosPersona; } set { if (_codigosPersona != value) { _codigosPersona = value; OnPropertyChanged("CodigosPersona"); } } }
        private string _codigosPersona;
        [DataMember]
        public string NombresPersona { get { return _nombresPersona; } set { if (_nombresPersona != value) { _nombresPersona = value; OnPropertyChanged("NombresPersona"); } } }
        private string _nombresPersona;
        /// <summary>
        /// Rendimiento is decimal?, so null stays distinct from 0 and moving between them notifies.
        /// </summary>
        [DataMember]
        public decimal? Rendimiento { get { return _rendimiento; } set { if (_rendimiento != value) { _rendimiento = value; OnPropertyChanged("Rendimiento"); } } }
        private decimal? _rendimiento;
        [DataMember]
        public decimal? Humedad { get { return _humedad; } set { if (_humedad != value) { _humedad = value; OnPropertyChanged("Humedad"); } } }
        private decimal? _humedad;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Desc_articulo { get { return _desc_articulo; } set { if (_desc_articulo != value) { _desc_articulo = value; OnPropertyChanged("Desc_articulo"); } } }
        private string _desc_articulo;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// CuentaAlbsHijos is typed string, so comparison is textual: "07" and "7" are different
        /// values.
        /// </summary>
        [DataMember]
        public string CuentaAlbsHijos { get { return _cuentaAlbsHijos; } set { if (_cuentaAlbsHijos != value) { _cuentaAlbsHijos = value; OnPropertyChanged("CuentaAlbsHijos"); } } }
        private string _cuentaAlbsHijos;
        /// <summary>
        /// Rendimiento_anterior and Fecha_cambio_rendimiento are set apart from Rendimiento;
        /// assigning Rendimiento does not move the old value here, so the caller sets each one.
        /// </summary>
        [DataMember]
        public decimal? Rendimiento_anterior { get { return _rendimiento_anterior; } set { if (_rendimiento_anterior != value) { _rendimiento_anterior = value; OnPropertyChanged("Rendimiento_anterior"); } } }
        private decimal? _rendimiento_anterior;
        [DataMember]
        public DateTime? Fecha_cambio_rendimiento { get { return _fecha_cambio_rendimiento; } set { if (_fecha_cambio_rendimiento != value) { _fecha_cambio_rendimiento = value; OnPropertyChanged("Fecha_cambio_rendimiento"); } } }
        private DateTime? _fecha_cambio_rendimiento;
        /// <summary>
        /// The Pa_ values are plain nullable data: changing them never reaches CheckKeyChange or
        /// the change tracker, only OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Pa_serie_copage { get { return _pa_serie_copage; } set { if (_pa_serie_copage != value) { _pa_serie_copage = value; OnPropertyChanged("Pa_serie_copage"); } } }
        private string _pa_serie_copage;
        [DataMember]
        public long? Pa_numero_copage { get { return _pa_numero_copage; } set { if (_pa_numero_copage != value) { _pa_numero_copage = value; OnPropertyChanged("Pa_numero_copage"); } } }
        private long? _pa_numero_copage;
        [DataMember]
        public decimal? Pa_rend_copage { get { return _pa_rend_copage; } set { if (_pa_rend_copage != value) { _pa_rend_copage = value; OnPropertyChanged("Pa_rend_copage"); } } }
        private decimal? _pa_rend_copage;
        [DataMember]
        public decimal? Pa_rend_salidas_copage { get { return _pa_rend_salidas_copage; } set { if (_pa_rend_salidas_copage != value) { _pa_rend_salidas_copage = value; OnPropertyChanged("Pa_rend_salidas_copage"); } } }
        private decimal? _pa_rend_salidas_copage;
        [DataMember]
        public decimal? Pa_estimacion_ri { get { return _pa_estimacion_ri; } set { if (_pa_estimacion_ri != value) { _pa_estimacion_ri = value; OnPropertyChanged("Pa_estimacion_ri"); } } }
        private decimal? _pa_estimacion_ri;
        /// <summary>
        /// Estimacion_rendimiento_industrial is a string while Pa_estimacion_ri is decimal?, and no
        /// setter links the two.
        /// </summary>
        [DataMember]
        public string Estimacion_rendimiento_industrial { get { return _estimacion_rendimiento_industrial; } set { if (_estimacion_rendimiento_industrial != value) { _estimacion_rendimiento_industrial = value; OnPropertyChanged("Estimacion_rendimiento_industrial"); } } }
        private string _estimacion_rendimiento_industrial;
        #endregion
    }
}
