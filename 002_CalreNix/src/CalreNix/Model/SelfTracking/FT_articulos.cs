/*
 * Holds one record keyed by the string Codigo_FT: links to articles, packaging materials, a DO, a
 * client, GTIN codes and a usual Centro, plus label text, marking flags, box and pallet figures,
 * dates and notes. Scalar setters compare first and notify only on a real change. Fk_ setters also
 * pass the outgoing value to ChangeTracker.RecordOriginalValue. Setting Centro runs FixupCentro,
 * which moves this record between Centro lists and copies the Centro's Codigo into
 * Fk_centro_habitual. Changes to Lotes run FixupLotes, which sets or clears each Lote's
 * back-reference. Both fixups do nothing while IsDeserializing is set, and both end by recording
 * the change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Lote))]
    public partial class FT_articulos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called while _codigo_FT still holds the old key and before
        /// notification, so the base class sees the edit before it happens. String != compares
        /// contents ordinally, so assigning an equal string from another instance does nothing.
        /// </summary>
        [DataMember]
        public string Codigo_FT { get { return _codigo_FT; } set { if (_codigo_FT != value) { CheckKeyChange("Codigo_FT"); _codigo_FT = value; OnPropertyChanged("Codigo_FT"); } } }
        private string _codigo_FT;
        /// <summary>
        /// In this class every Fk_ property follows the same order: RecordOriginalValue receives
        /// the outgoing value, then the field changes, then OnPropertyChanged fires. Plain data
        /// properties skip the first step, so only these links hand their previous values to the
        /// change tracker.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Fk_DO is a nullable short, so the DO link can be cleared to null. A null-to-null
        /// assignment is skipped by the lifted comparison and records nothing.
        /// </summary>
        [DataMember]
        public short? Fk_DO { get { return _fk_DO; } set { if (_fk_DO != value) { ChangeTracker.RecordOriginalValue("Fk_DO", _fk_DO); _fk_DO = value; OnPropertyChanged("Fk_DO"); } } }
        private short? _fk_DO;
        /// <summary>
        /// The nine packaging links from envase to separador, plus bozal further down, are
        /// independent string codes. Each one is tracked on its own, and nothing here requires them
        /// to differ or to be set together.
        /// </summary>
        [DataMember]
        public string Fk_articulo_envase { get { return _fk_articulo_envase; } set { if (_fk_articulo_envase != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_envase", _fk_articulo_envase); _fk_articulo_envase = value; OnPropertyChanged("Fk_articulo_envase"); } } }
        private string _fk_articulo_envase;
        [DataMember]
        public string Fk_articulo_tapon { get { return _fk_articulo_tapon; } set { if (_fk_articulo_tapon != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_tapon", _fk_articulo_tapon); _fk_articulo_tapon = value; OnPropertyChanged("Fk_articulo_tapon"); } } }
        private string _fk_articulo_tapon;
        [DataMember]
        public string Fk_articulo_etiqueta { get { return _fk_articulo_etiqueta; } set { if (_fk_articulo_etiqueta != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_etiqueta", _fk_articulo_etiqueta); _fk_articulo_etiqueta = value; OnPropertyChanged("Fk_articulo_etiqueta"); } } }
        private string _fk_articulo_etiqueta;
        [DataMember]
        public string Fk_articulo_palet { get { return _fk_articulo_palet; } set { if (_fk_articulo_palet != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_palet", _fk_articulo_palet); _fk_articulo_palet = value; OnPropertyChanged("Fk_articulo_palet"); } } }
        private string _fk_articulo_palet;
        [DataMember]
        public string Fk_articulo_capsula { get { return _fk_articulo_capsula; } set { if (_fk_articulo_capsula != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_capsula", _fk_articulo_capsula); _fk_articulo_capsula = value; OnPropertyChanged("Fk_articulo_capsula"); } } }
        private string _fk_articulo_capsula;
        [DataMember]
        public string Fk_articulo_contra { get { return _fk_articulo_contra; } set { if (_fk_articulo_contra != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_contra", _fk_articulo_contra); _fk_articulo_contra = value; OnPropertyChanged("Fk_articulo_contra"); } } }
        private string _fk_articulo_contra;
        [DataMember]
        public string Fk_articulo_caja { get { return _fk_articulo_caja; } set { if (_fk_articulo_caja != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_caja", _fk_articulo_caja); _fk_articulo_caja = value; OnPropertyChanged("Fk_articulo_caja"); } } }
        private string _fk_articulo_caja;
        [DataMember]
        public string Fk_articulo_malla { get { return _fk_articulo_malla; } set { if (_fk_articulo_malla != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_malla", _fk_articulo_malla); _fk_articulo_malla = value; OnPropertyChanged("Fk_articulo_malla"); } } }
        private string _fk_articulo_malla;
        [DataMember]
        public string Fk_articulo_separador { get { return _fk_articulo_separador; } set { if (_fk_articulo_separador != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_separador", _fk_articulo_separador); _fk_articulo_separador = value; OnPropertyChanged("Fk_articulo_separador"); } } }
        private string _fk_articulo_separador;
        /// <summary>
        /// Label and box texts are plain strings stored as given, null included. Changes are only
        /// notified, not recorded as original values.
        /// </summary>
        [DataMember]
        public string Descripcion_etiqueta { get { return _descripcion_etiqueta; } set { if (_descripcion_etiqueta != value) { _descripcion_etiqueta = value; OnPropertyChanged("Descripcion_etiqueta"); } } }
        private string _descripcion_etiqueta;
        [DataMember]
        public string Descripcion_contra { get { return _descripcion_contra; } set { if (_descripcion_contra != value) { _descripcion_contra = value; OnPropertyChanged("Descripcion_contra"); } } }
        private string _descripcion_contra;
        [DataMember]
        public string Etiqueta_caja { get { return _etiqueta_caja; } set { if (_etiqueta_caja != value) { _etiqueta_caja = value; OnPropertyChanged("Etiqueta_caja"); } } }
        private string _etiqueta_caja;
        [DataMember]
        public string Descripcion_caja { get { return _descripcion_caja; } set { if (_descripcion_caja != value) { _descripcion_caja = value; OnPropertyChanged("Descripcion_caja"); } } }
        private string _descripcion_caja;
        /// <summary>
        /// Sello_DO and the five _marca flags are bool?, so each has three states. Going from null
        /// to false is a change and raises a notification, while false to false does not.
        /// </summary>
        [DataMember]
        public bool? Sello_DO { get { return _sello_DO; } set { if (_sello_DO != value) { _sello_DO = value; OnPropertyChanged("Sello_DO"); } } }
        private bool? _sello_DO;
        [DataMember]
        public bool? Fecha_collita_marca { get { return _fecha_collita_marca; } set { if (_fecha_collita_marca != value) { _fecha_collita_marca = value; OnPropertyChanged("Fecha_collita_marca"); } } }
        private bool? _fecha_collita_marca;
        [DataMember]
        public bool? Lote_marca { get { return _lote_marca; } set { if (_lote_marca != value) { _lote_marca = value; OnPropertyChanged("Lote_marca"); } } }
        private bool? _lote_marca;
        [DataMember]
        public bool? Fecha_envase_marca { get { return _fecha_envase_marca; } set { if (_fecha_envase_marca != value) { _fecha_envase_marca = value; OnPropertyChanged("Fecha_envase_marca"); } } }
        private bool? _fecha_envase_marca;
        [DataMember]
        public bool? Fecha_juliana_marca { get { return _fecha_juliana_marca; } set { if (_fecha_juliana_marca != value) { _fecha_juliana_marca = value; OnPropertyChanged("Fecha_juliana_marca"); } } }
        private bool? _fecha_juliana_marca;
        [DataMember]
        public bool? Fecha_caducidad_marca { get { return _fecha_caducidad_marca; } set { if (_fecha_caducidad_marca != value) { _fecha_caducidad_marca = value; OnPropertyChanged("Fecha_caducidad_marca"); } } }
        private bool? _fecha_caducidad_marca;
        /// <summary>
        /// These five _com_on links are tracked foreign keys. The matching _com_on_desc strings
        /// below are separate plain fields, and no setter here copies one into the other, so a
        /// description changes only when a caller sets it.
        /// </summary>
        [DataMember]
        public string Fk_lote_com_on { get { return _fk_lote_com_on; } set { if (_fk_lote_com_on != value) { ChangeTracker.RecordOriginalValue("Fk_lote_com_on", _fk_lote_com_on); _fk_lote_com_on = value; OnPropertyChanged("Fk_lote_com_on"); } } }
        private string _fk_lote_com_on;
        [DataMember]
        public string Fk_fecha_collita_com_on { get { return _fk_fecha_collita_com_on; } set { if (_fk_fecha_collita_com_on != value) { ChangeTracker.RecordOriginalValue("Fk_fecha_collita_com_on", _fk_fecha_collita_com_on); _fk_fecha_collita_com_on = value; OnPropertyChanged("Fk_fecha_collita_com_on"); } } }
        private string _fk_fecha_collita_com_on;
        [DataMember]
        public string Fk_fecha_envase_com_on { get { return _fk_fecha_envase_com_on; } set { if (_fk_fecha_envase_com_on != value) { ChangeTracker.RecordOriginalValue("Fk_fecha_envase_com_on", _fk_fecha_envase_com_on); _fk_fecha_envase_com_on = value; OnPropertyChanged("Fk_fecha_envase_com_on"); } } }
        private string _fk_fecha_envase_com_on;
        [DataMember]
        public string Fk_fecha_juliana_com_on { get { return _fk_fecha_juliana_com_on; } set { if (_fk_fecha_juliana_com_on != value) { ChangeTracker.RecordOriginalValue("Fk_fecha_juliana_com_on", _fk_fecha_juliana_com_on); _fk_fecha_juliana_com_on = value; OnPropertyChanged("Fk_fecha_juliana_com_on"); } } }
        private string _fk_fecha_juliana_com_on;
        [DataMember]
        public string Fk_fecha_caducidad_com_on { get { return _fk_fecha_caducidad_com_on; } set { if (_fk_fecha_caducidad_com_on != value) { ChangeTracker.RecordOriginalValue("Fk_fecha_caducidad_com_on", _fk_fecha_caducidad_com_on); _fk_fecha_caducidad_com_on = value; OnPropertyChanged("Fk_fecha_caducidad_com_on"); } } }
        private string _fk_fecha_caducidad_com_on;
        /// <summary>
        /// The pallet figures are stored independently. Setting Cajas_piso to 10 and Pisos_palet to
        /// 5 leaves Cajas_palet as it was rather than making it 50. All three are short?, so a
        /// value above 32767 cannot be held.
        /// </summary>
        [DataMember]
        public short? Cajas_piso { get { return _cajas_piso; } set { if (_cajas_piso != value) { _cajas_piso = value; OnPropertyChanged("Cajas_piso"); } } }
        private short? _cajas_piso;
        [DataMember]
        public short? Cajas_palet { get { return _cajas_palet; } set { if (_cajas_palet != value) { _cajas_palet = value; OnPropertyChanged("Cajas_palet"); } } }
        private short? _cajas_palet;
        [DataMember]
        public short? Pisos_palet { get { return _pisos_palet; } set { if (_pisos_palet != value) { _pisos_palet = value; OnPropertyChanged("Pisos_palet"); } } }
        private short? _pisos_palet;
        /// <summary>
        /// Prevision_mensual and Estacionalidad are strings, so any figures in them are kept as
        /// text and never parsed here.
        /// </summary>
        [DataMember]
        public string Prevision_mensual { get { return _prevision_mensual; } set { if (_prevision_mensual != value) { _prevision_mensual = value; OnPropertyChanged("Prevision_mensual"); } } }
        private string _prevision_mensual;
        [DataMember]
        public string Estacionalidad { get { return _estacionalidad; } set { if (_estacionalidad != value) { _estacionalidad = value; OnPropertyChanged("Estacionalidad"); } } }
        private string _estacionalidad;
        [DataMember]
        public string Info_relevante_comercial { get { return _info_relevante_comercial; } set { if (_info_relevante_comercial != value) { _info_relevante_comercial = value; OnPropertyChanged("Info_relevante_comercial"); } } }
        private string _info_relevante_comercial;
        /// <summary>
        /// Status is a byte? holding null or 0 to 255. This class gives the numbers no meaning and
        /// only notifies on change.
        /// </summary>
        [DataMember]
        public byte? Status { get { return _status; } set { if (_status != value) { _status = value; OnPropertyChanged("Status"); } } }
        private byte? _status;
        /// <summary>
        /// Fecha_definitiva, Fecha_alta and Fecha_baja are optional DateTime values with no
        /// ordering check between them. DateTime equality compares ticks and ignores Kind, so a
        /// value with the same ticks but a different Kind counts as equal and the setter skips it.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_definitiva { get { return _fecha_definitiva; } set { if (_fecha_definitiva != value) { _fecha_definitiva = value; OnPropertyChanged("Fecha_definitiva"); } } }
        private DateTime? _fecha_definitiva;
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        /// <summary>
        /// Edicion is stored as given; no setter in this class increments it, so it changes only
        /// when a caller assigns it.
        /// </summary>
        [DataMember]
        public short? Edicion { get { return _edicion; } set { if (_edicion != value) { _edicion = value; OnPropertyChanged("Edicion"); } } }
        private short? _edicion;
        [DataMember]
        public string Observaciones_CustServ { get { return _observaciones_CustServ; } set { if (_observaciones_CustServ != value) { _observaciones_CustServ = value; OnPropertyChanged("Observaciones_CustServ"); } } }
        private string _observaciones_CustServ;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Clientes is free text, separate from the tracked Fk_cliente link further down; setting
        /// one does not touch the other.
        /// </summary>
        [DataMember]
        public string Clientes { get { return _clientes; } set { if (_clientes != value) { _clientes = value; OnPropertyChanged("Clientes"); } } }
        private string _clientes;
        [DataMember]
        public bool? Articulo_continuidad { get { return _articulo_continuidad; } set { if (_articulo_continuidad != value) { _articulo_continuidad = value; OnPropertyChanged("Articulo_continuidad"); } } }
        private bool? _articulo_continuidad;
        [DataMember]
        public string Info_relevante_produccion { get { return _info_relevante_produccion; } set { if (_info_relevante_produccion != value) { _info_relevante_produccion = value; OnPropertyChanged("Info_relevante_produccion"); } } }
        private string _info_relevante_produccion;
        /// <summary>
        /// Description texts for the five _com_on links. These are plain notified fields with no
        /// original-value recording.
        /// </summary>
        [DataMember]
        public string Lote_com_on_desc { get { return _lote_com_on_desc; } set { if (_lote_com_on_desc != value) { _lote_com_on_desc = value; OnPropertyChanged("Lote_com_on_desc"); } } }
        private string _lote_com_on_desc;
        [DataMember]
        public string Fecha_collita_com_on_desc { get { return _fecha_collita_com_on_desc; } set { if (_fecha_collita_com_on_desc != value) { _fecha_collita_com_on_desc = value; OnPropertyChanged("Fecha_collita_com_on_desc"); } } }
        private string _fecha_collita_com_on_desc;
        [DataMember]
        public string Fecha_envase_com_on_desc { get { return _fecha_envase_com_on_desc; } set { if (_fecha_envase_com_on_desc != value) { _fecha_envase_com_on_desc = value; OnPropertyChanged("Fecha_envase_com_on_desc"); } } }
        private string _fecha_envase_com_on_desc;
        [DataMember]
        public string Fecha_juliana_com_on_desc { get { return _fecha_juliana_com_on_desc; } set { if (_fecha_juliana_com_on_desc != value) { _fecha_juliana_com_on_desc = value; OnPropertyChanged("Fecha_juliana_com_on_desc"); } } }
        private string _fecha_juliana_com_on_desc;
        [DataMember]
        public string Fecha_caducidad_com_on_desc { get { return _fecha_caducidad_com_on_desc; } set { if (_fecha_caducidad_com_on_desc != value) { _fecha_caducidad_com_on_desc = value; OnPropertyChanged("Fecha_caducidad_com_on_desc"); } } }
        private string _fecha_caducidad_com_on_desc;
        /// <summary>
        /// A string link tracked like the other Fk_ fields, so a change first records the value
        /// being replaced.
        /// </summary>
        [DataMember]
        public string Fk_FT_descripcion { get { return _fk_FT_descripcion; } set { if (_fk_FT_descripcion != value) { ChangeTracker.RecordOriginalValue("Fk_FT_descripcion", _fk_FT_descripcion); _fk_FT_descripcion = value; OnPropertyChanged("Fk_FT_descripcion"); } } }
        private string _fk_FT_descripcion;
        /// <summary>
        /// Box and pallet measures use decimal?, so 1.50 and 1.5 compare equal. Assigning one over
        /// the other raises no notification and keeps the scale that was already stored.
        /// </summary>
        [DataMember]
        public decimal? Altura_caja { get { return _altura_caja; } set { if (_altura_caja != value) { _altura_caja = value; OnPropertyChanged("Altura_caja"); } } }
        private decimal? _altura_caja;
        [DataMember]
        public decimal? Longitud_caja { get { return _longitud_caja; } set { if (_longitud_caja != value) { _longitud_caja = value; OnPropertyChanged("Longitud_caja"); } } }
        private decimal? _longitud_caja;
        [DataMember]
        public decimal? Anchura_caja { get { return _anchura_caja; } set { if (_anchura_caja != value) { _anchura_caja = value; OnPropertyChanged("Anchura_caja"); } } }
        private decimal? _anchura_caja;
        /// <summary>
        /// Weights are not derived from one another here: Peso_bruto_palet is not computed from
        /// Peso_bruto_caja and the box counts.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto_caja { get { return _peso_bruto_caja; } set { if (_peso_bruto_caja != value) { _peso_bruto_caja = value; OnPropertyChanged("Peso_bruto_caja"); } } }
        private decimal? _peso_bruto_caja;
        [DataMember]
        public decimal? Altura_palet { get { return _altura_palet; } set { if (_altura_palet != value) { _altura_palet = value; OnPropertyChanged("Altura_palet"); } } }
        private decimal? _altura_palet;
        [DataMember]
        public decimal? Longitud_palet { get { return _longitud_palet; } set { if (_longitud_palet != value) { _longitud_palet = value; OnPropertyChanged("Longitud_palet"); } } }
        private decimal? _longitud_palet;
        [DataMember]
        public decimal? Anchura_palet { get { return _anchura_palet; } set { if (_anchura_palet != value) { _anchura_palet = value; OnPropertyChanged("Anchura_palet"); } } }
        private decimal? _anchura_palet;
        [DataMember]
        public decimal? Peso_bruto_palet { get { return _peso_bruto_palet; } set { if (_peso_bruto_palet != value) { _peso_bruto_palet = value; OnPropertyChanged("Peso_bruto_palet"); } } }
        private decimal? _peso_bruto_palet;
        /// <summary>
        /// Being decimal?, Cantidad_por_bulto accepts fractional quantities as well as null.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_por_bulto { get { return _cantidad_por_bulto; } set { if (_cantidad_por_bulto != value) { _cantidad_por_bulto = value; OnPropertyChanged("Cantidad_por_bulto"); } } }
        private decimal? _cantidad_por_bulto;
        /// <summary>
        /// Malla and Separador are flags distinct from Fk_articulo_malla and Fk_articulo_separador.
        /// Setting a flag to false does not clear the linked code.
        /// </summary>
        [DataMember]
        public bool? Malla { get { return _malla; } set { if (_malla != value) { _malla = value; OnPropertyChanged("Malla"); } } }
        private bool? _malla;
        [DataMember]
        public bool? Separador { get { return _separador; } set { if (_separador != value) { _separador = value; OnPropertyChanged("Separador"); } } }
        private bool? _separador;
        [DataMember]
        public string Observaciones_nueva_presentacion { get { return _observaciones_nueva_presentacion; } set { if (_observaciones_nueva_presentacion != value) { _observaciones_nueva_presentacion = value; OnPropertyChanged("Observaciones_nueva_presentacion"); } } }
        private string _observaciones_nueva_presentacion;
        /// <summary>
        /// Ok_nueva_presentacion is a bool? beside its observations text, so null, false and true
        /// are kept apart.
        /// </summary>
        [DataMember]
        public bool? Ok_nueva_presentacion { get { return _ok_nueva_presentacion; } set { if (_ok_nueva_presentacion != value) { _ok_nueva_presentacion = value; OnPropertyChanged("Ok_nueva_presentacion"); } } }
        private bool? _ok_nueva_presentacion;
        /// <summary>
        /// GTIN links are strings, so any leading zeros are kept as entered; no length or check
        /// digit is validated here.
        /// </summary>
        [DataMember]
        public string Fk_GTIN13 { get { return _fk_GTIN13; } set { if (_fk_GTIN13 != value) { ChangeTracker.RecordOriginalValue("Fk_GTIN13", _fk_GTIN13); _fk_GTIN13 = value; OnPropertyChanged("Fk_GTIN13"); } } }
        private string _fk_GTIN13;
        [DataMember]
        public string Fk_GTIN14 { get { return _fk_GTIN14; } set { if (_fk_GTIN14 != value) { ChangeTracker.RecordOriginalValue("Fk_GTIN14", _fk_GTIN14); _fk_GTIN14 = value; OnPropertyChanged("Fk_GTIN14"); } } }
        private string _fk_GTIN14;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        /// <summary>
        /// The Capsula, Etiqueta and Contra flags are independent of the matching Fk_articulo_
        /// links and of the label texts.
        /// </summary>
        [DataMember]
        public bool? Capsula { get { return _capsula; } set { if (_capsula != value) { _capsula = value; OnPropertyChanged("Capsula"); } } }
        private bool? _capsula;
        [DataMember]
        public bool? Etiqueta { get { return _etiqueta; } set { if (_etiqueta != value) { _etiqueta = value; OnPropertyChanged("Etiqueta"); } } }
        private bool? _etiqueta;
        [DataMember]
        public bool? Contra { get { return _contra; } set { if (_contra != value) { _contra = value; OnPropertyChanged("Contra"); } } }
        private bool? _contra;
        /// <summary>
        /// Day counts are int? and not derived from any of the date fields; null leaves a count
        /// unset.
        /// </summary>
        [DataMember]
        public int? Dias_caducidad { get { return _dias_caducidad; } set { if (_dias_caducidad != value) { _dias_caducidad = value; OnPropertyChanged("Dias_caducidad"); } } }
        private int? _dias_caducidad;
        [DataMember]
        public int? Dias_consumo_preferente { get { return _dias_consumo_preferente; } set { if (_dias_consumo_preferente != value) { _dias_consumo_preferente = value; OnPropertyChanged("Dias_consumo_preferente"); } } }
        private int? _dias_consumo_preferente;
        /// <summary>
        /// FixupCentro writes this field whenever Centro changes. Setting it directly only records
        /// and notifies, and the Centro reference stays as it was.
        /// </summary>
        [DataMember]
        public int? Fk_centro_habitual { get { return _fk_centro_habitual; } set { if (_fk_centro_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual); _fk_centro_habitual = value; OnPropertyChanged("Fk_centro_habitual"); } } }
        private int? _fk_centro_habitual;
        /// <summary>
        /// Aux1 and Aux2 are free strings that are only notified.
        /// </summary>
        [DataMember]
        public string Aux1 { get { return _aux1; } set { if (_aux1 != value) { _aux1 = value; OnPropertyChanged("Aux1"); } } }
        private string _aux1;
        [DataMember]
        public string Aux2 { get { return _aux2; } set { if (_aux2 != value) { _aux2 = value; OnPropertyChanged("Aux2"); } } }
        private string _aux2;
        /// <summary>
        /// Fk_articulo_bozal and the Bozal flag are separate fields, like the other packaging link
        /// and flag pairs.
        /// </summary>
        [DataMember]
        public string Fk_articulo_bozal { get { return _fk_articulo_bozal; } set { if (_fk_articulo_bozal != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_bozal", _fk_articulo_bozal); _fk_articulo_bozal = value; OnPropertyChanged("Fk_articulo_bozal"); } } }
        private string _fk_articulo_bozal;
        [DataMember]
        public bool? Bozal { get { return _bozal; } set { if (_bozal != value) { _bozal = value; OnPropertyChanged("Bozal"); } } }
        private bool? _bozal;
        /// <summary>
        /// The name passed to OnPropertyChanged matches the property exactly, lower-case c
        /// included. Listeners keyed on the property name rely on that string, so renaming one side
        /// alone would break their match.
        /// </summary>
        [DataMember]
        public string configuracion_palet { get { return _configuracion_palet; } set { if (_configuracion_palet != value) { _configuracion_palet = value; OnPropertyChanged("configuracion_palet"); } } }
        private string _configuracion_palet;
        /// <summary>
        /// The three label heights are int? values with no unit or range checks here.
        /// </summary>
        [DataMember]
        public int? Altura_eti_frontal { get { return _altura_eti_frontal; } set { if (_altura_eti_frontal != value) { _altura_eti_frontal = value; OnPropertyChanged("Altura_eti_frontal"); } } }
        private int? _altura_eti_frontal;
        [DataMember]
        public int? Altura_sello_do { get { return _altura_sello_do; } set { if (_altura_sello_do != value) { _altura_sello_do = value; OnPropertyChanged("Altura_sello_do"); } } }
        private int? _altura_sello_do;
        [DataMember]
        public int? Altura_contraetiqueta { get { return _altura_contraetiqueta; } set { if (_altura_contraetiqueta != value) { _altura_contraetiqueta = value; OnPropertyChanged("Altura_contraetiqueta"); } } }
        private int? _altura_contraetiqueta;
        [DataMember]
        public string Formato_label_caducidad { get { return _formato_label_caducidad; } set { if (_formato_label_caducidad != value) { _formato_label_caducidad = value; OnPropertyChanged("Formato_label_caducidad"); } } }
        private string _formato_label_caducidad;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Serialized by the data contract serializer but skipped by XmlSerializer through
        /// XmlIgnore. The IsReference contract lets this record and its Centro refer to each other
        /// without looping.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // ReferenceEquals decides whether anything happens. Reassigning the same instance
                // is a no-op, while a different instance is always handed to the fixup.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old value is kept and the field is written before FixupCentro runs,
                    // because the fixup reads the new Centro through the property and needs the
                    // old one to unlink from.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    // Notification comes last, after the Centro lists and Fk_centro_habitual
                    // already match the new reference.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// Created on first read with FixupLotes attached, so callers can add to it without a null
        /// check. The setter hands replacement to SetCollection with the same handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lote> Lotes
        {
            get
            {
                if (_lotes == null)
                {
                    _lotes = new TrackableCollection<Lote>();
                    _lotes.CollectionChanged += FixupLotes;
                }
                return _lotes;
            }
            set { SetCollection(ref _lotes, value, FixupLotes, "Lotes"); }
        }
        private TrackableCollection<Lote> _lotes;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Centro to null goes through the setter, so FixupCentro removes this record from
        /// the old Centro's list and sets Fk_centro_habitual to null. Lotes is read through the
        /// getter, which creates it if missing, before clearing.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Lotes.Clear();
        }

        private void FixupCentro(Centro previousValue)
        {
            // During deserialization the links are left as loaded: no list edits, no key copy and
            // no reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Removes only when the old Centro actually lists this record; a previous Centro that
            // never held it is left alone.
            if (previousValue != null && previousValue.FT_articulos.Contains(this))
            {
                previousValue.FT_articulos.Remove(this);
            }
            // Example: switching from a Centro whose Codigo is 3 to one whose Codigo is 12 removes
            // this record from the first list and adds it to the second. It then moves
            // Fk_centro_habitual from 3 to 12, which passes 3 to RecordOriginalValue.
            if (Centro != null)
            {
                Centro.FT_articulos.Add(this);
                Fk_centro_habitual = Centro.Codigo;
            }
            else
            {
                // After a null assignment both the reference and Fk_centro_habitual are null.
                Fk_centro_habitual = null;
            }
            // Recorded last with both the old and new references, after the lists and the key are
            // in line.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Runs on every Lotes change and keeps each Lote's FT_articulos back-reference pointing at
        /// the owning record.
        /// </summary>
        private void FixupLotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // An added Lote is pointed at this record even if it belonged to another one
                // before.
                foreach (Lote item in e.NewItems)
                {
                    item.FT_articulos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lote item in e.OldItems)
                {
                    // A removed Lote is detached only if it still points here, so a Lote already
                    // moved to another record keeps its new owner.
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
                }
            }
            // Records the event after the back-references are updated, passing the same event args
            // through.
            RecordCollectionChange("Lotes", e);
        }

        #endregion
    }
}
