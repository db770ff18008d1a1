/*
 * Holds one self-tracking line record keyed by Serie, Numero and Linea, with many nullable scalar
 * values, a parent reference (Alb_liq), an article reference (Articulo1) and two child
 * collections. Each scalar setter returns early on an equal value, so OnPropertyChanged is raised
 * only on a real change; key setters also call CheckKeyChange, and foreign-key setters pass the
 * old value to ChangeTracker.RecordOriginalValue. Assigning a navigation property, or changing a
 * child collection, runs a fixup method that updates the other side of the association, copies key
 * values into this line's foreign keys and records the change; every fixup does nothing while
 * IsDeserializing is true. ClearNavigationProperties detaches all four associations through the
 * same setters and collections.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Alb_liq_lin_param))]
    [KnownType(typeof(Alb_liq_lin_part))]
    [KnownType(typeof(Articulo))]
    public partial class Alb_liq_lin : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie, Numero and Linea are the only setters here that call CheckKeyChange before
        /// assigning. Serie and Numero are also overwritten from the parent by FixupAlb_liq
        /// whenever Alb_liq is set to a non-null value, and that copy goes through this same check.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { ChangeTracker.RecordOriginalValue("Articulo", _articulo); _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string C_postal { get { return _c_postal; } set { if (_c_postal != value) { _c_postal = value; OnPropertyChanged("C_postal"); } } }
        private string _c_postal;
        [DataMember]
        public int? Envase { get { return _envase; } set { if (_envase != value) { _envase = value; OnPropertyChanged("Envase"); } } }
        private int? _envase;
        [DataMember]
        public int? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private int? _bultos;
        [DataMember]
        public decimal? Cantidad_con_tara { get { return _cantidad_con_tara; } set { if (_cantidad_con_tara != value) { _cantidad_con_tara = value; OnPropertyChanged("Cantidad_con_tara"); } } }
        private decimal? _cantidad_con_tara;
        [DataMember]
        public decimal? Cantidad_tara { get { return _cantidad_tara; } set { if (_cantidad_tara != value) { _cantidad_tara = value; OnPropertyChanged("Cantidad_tara"); } } }
        private decimal? _cantidad_tara;
        [DataMember]
        public decimal? Cantidad_bruta { get { return _cantidad_bruta; } set { if (_cantidad_bruta != value) { _cantidad_bruta = value; OnPropertyChanged("Cantidad_bruta"); } } }
        private decimal? _cantidad_bruta;
        [DataMember]
        public decimal? Cantidad_neta { get { return _cantidad_neta; } set { if (_cantidad_neta != value) { _cantidad_neta = value; OnPropertyChanged("Cantidad_neta"); } } }
        private decimal? _cantidad_neta;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public int? Finca { get { return _finca; } set { if (_finca != value) { _finca = value; OnPropertyChanged("Finca"); } } }
        private int? _finca;
        [DataMember]
        public int? Parcela { get { return _parcela; } set { if (_parcela != value) { _parcela = value; OnPropertyChanged("Parcela"); } } }
        private int? _parcela;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public long? Centro_trabajo { get { return _centro_trabajo; } set { if (_centro_trabajo != value) { _centro_trabajo = value; OnPropertyChanged("Centro_trabajo"); } } }
        private long? _centro_trabajo;
        [DataMember]
        public byte? Destino_uva { get { return _destino_uva; } set { if (_destino_uva != value) { _destino_uva = value; OnPropertyChanged("Destino_uva"); } } }
        private byte? _destino_uva;
        [DataMember]
        public int? Doc_guia { get { return _doc_guia; } set { if (_doc_guia != value) { _doc_guia = value; OnPropertyChanged("Doc_guia"); } } }
        private int? _doc_guia;
        [DataMember]
        public int? Doc_relacion { get { return _doc_relacion; } set { if (_doc_relacion != value) { _doc_relacion = value; OnPropertyChanged("Doc_relacion"); } } }
        private int? _doc_relacion;
        /// <summary>
        /// Non-nullable flags such as this one hold false until they are assigned, so "not set" and
        /// false cannot be told apart.
        /// </summary>
        [DataMember]
        public bool Traspasado_rvc { get { return _traspasado_rvc; } set { if (_traspasado_rvc != value) { _traspasado_rvc = value; OnPropertyChanged("Traspasado_rvc"); } } }
        private bool _traspasado_rvc;
        [DataMember]
        public bool No_traspasar_rvc { get { return _no_traspasar_rvc; } set { if (_no_traspasar_rvc != value) { _no_traspasar_rvc = value; OnPropertyChanged("No_traspasar_rvc"); } } }
        private bool _no_traspasar_rvc;
        [DataMember]
        public short? Fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("Fk_codigo_reparto"); } } }
        private short? _fk_codigo_reparto;
        [DataMember]
        public short? Do_1 { get { return _do_1; } set { if (_do_1 != value) { _do_1 = value; OnPropertyChanged("Do_1"); } } }
        private short? _do_1;
        [DataMember]
        public short? Do_2 { get { return _do_2; } set { if (_do_2 != value) { _do_2 = value; OnPropertyChanged("Do_2"); } } }
        private short? _do_2;
        [DataMember]
        public short? Do_3 { get { return _do_3; } set { if (_do_3 != value) { _do_3 = value; OnPropertyChanged("Do_3"); } } }
        private short? _do_3;
        [DataMember]
        public string Codigo_rvc { get { return _codigo_rvc; } set { if (_codigo_rvc != value) { _codigo_rvc = value; OnPropertyChanged("Codigo_rvc"); } } }
        private string _codigo_rvc;
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public bool No_inventariable { get { return _no_inventariable; } set { if (_no_inventariable != value) { _no_inventariable = value; OnPropertyChanged("No_inventariable"); } } }
        private bool _no_inventariable;
        /// <summary>
        /// Id is a plain property: its setter does not call CheckKeyChange, unlike the Serie,
        /// Numero and Linea setters.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public decimal? Cantidad_bruta_original { get { return _cantidad_bruta_original; } set { if (_cantidad_bruta_original != value) { _cantidad_bruta_original = value; OnPropertyChanged("Cantidad_bruta_original"); } } }
        private decimal? _cantidad_bruta_original;
        [DataMember]
        public decimal? Cantidad_neta_original { get { return _cantidad_neta_original; } set { if (_cantidad_neta_original != value) { _cantidad_neta_original = value; OnPropertyChanged("Cantidad_neta_original"); } } }
        private decimal? _cantidad_neta_original;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public decimal? Pmp_lote { get { return _pmp_lote; } set { if (_pmp_lote != value) { _pmp_lote = value; OnPropertyChanged("Pmp_lote"); } } }
        private decimal? _pmp_lote;
        [DataMember]
        public decimal? Rendimiento_anterior { get { return _rendimiento_anterior; } set { if (_rendimiento_anterior != value) { _rendimiento_anterior = value; OnPropertyChanged("Rendimiento_anterior"); } } }
        private decimal? _rendimiento_anterior;
        [DataMember]
        public DateTime? Fecha_cambio_rendimiento { get { return _fecha_cambio_rendimiento; } set { if (_fecha_cambio_rendimiento != value) { _fecha_cambio_rendimiento = value; OnPropertyChanged("Fecha_cambio_rendimiento"); } } }
        private DateTime? _fecha_cambio_rendimiento;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public int? Finca2 { get { return _finca2; } set { if (_finca2 != value) { _finca2 = value; OnPropertyChanged("Finca2"); } } }
        private int? _finca2;
        [DataMember]
        public int? Parcela2 { get { return _parcela2; } set { if (_parcela2 != value) { _parcela2 = value; OnPropertyChanged("Parcela2"); } } }
        private int? _parcela2;
        [DataMember]
        public int? Finca3 { get { return _finca3; } set { if (_finca3 != value) { _finca3 = value; OnPropertyChanged("Finca3"); } } }
        private int? _finca3;
        [DataMember]
        public int? Parcela3 { get { return _parcela3; } set { if (_parcela3 != value) { _parcela3 = value; OnPropertyChanged("Parcela3"); } } }
        private int? _parcela3;
        [DataMember]
        public int? Finca4 { get { return _finca4; } set { if (_finca4 != value) { _finca4 = value; OnPropertyChanged("Finca4"); } } }
        private int? _finca4;
        [DataMember]
        public int? Parcela4 { get { return _parcela4; } set { if (_parcela4 != value) { _parcela4 = value; OnPropertyChanged("Parcela4"); } } }
        private int? _parcela4;
        [DataMember]
        public decimal? Pc_correccion { get { return _pc_correccion; } set { if (_pc_correccion != value) { _pc_correccion = value; OnPropertyChanged("Pc_correccion"); } } }
        private decimal? _pc_correccion;
        [DataMember]
        public decimal? Pc_correccion_importe { get { return _pc_correccion_importe; } set { if (_pc_correccion_importe != value) { _pc_correccion_importe = value; OnPropertyChanged("Pc_correccion_importe"); } } }
        private decimal? _pc_correccion_importe;
        [DataMember]
        public decimal? Cantidad_finca_1 { get { return _cantidad_finca_1; } set { if (_cantidad_finca_1 != value) { _cantidad_finca_1 = value; OnPropertyChanged("Cantidad_finca_1"); } } }
        private decimal? _cantidad_finca_1;
        [DataMember]
        public decimal? Cantidad_finca_2 { get { return _cantidad_finca_2; } set { if (_cantidad_finca_2 != value) { _cantidad_finca_2 = value; OnPropertyChanged("Cantidad_finca_2"); } } }
        private decimal? _cantidad_finca_2;
        [DataMember]
        public decimal? Cantidad_finca_3 { get { return _cantidad_finca_3; } set { if (_cantidad_finca_3 != value) { _cantidad_finca_3 = value; OnPropertyChanged("Cantidad_finca_3"); } } }
        private decimal? _cantidad_finca_3;
        [DataMember]
        public decimal? Cantidad_finca_4 { get { return _cantidad_finca_4; } set { if (_cantidad_finca_4 != value) { _cantidad_finca_4 = value; OnPropertyChanged("Cantidad_finca_4"); } } }
        private decimal? _cantidad_finca_4;
        [DataMember]
        public DateTime? Fecha_ult_envio_rvc { get { return _fecha_ult_envio_rvc; } set { if (_fecha_ult_envio_rvc != value) { _fecha_ult_envio_rvc = value; OnPropertyChanged("Fecha_ult_envio_rvc"); } } }
        private DateTime? _fecha_ult_envio_rvc;
        [DataMember]
        public DateTime? Anexo_x_listado { get { return _anexo_x_listado; } set { if (_anexo_x_listado != value) { _anexo_x_listado = value; OnPropertyChanged("Anexo_x_listado"); } } }
        private DateTime? _anexo_x_listado;
        [DataMember]
        public bool? Cava_guarda_superior { get { return _cava_guarda_superior; } set { if (_cava_guarda_superior != value) { _cava_guarda_superior = value; OnPropertyChanged("Cava_guarda_superior"); } } }
        private bool? _cava_guarda_superior;
        /// <summary>
        /// A byte, not nullable, so it holds 0 until it is assigned.
        /// </summary>
        [DataMember]
        public byte Rvc_estado { get { return _rvc_estado; } set { if (_rvc_estado != value) { _rvc_estado = value; OnPropertyChanged("Rvc_estado"); } } }
        private byte _rvc_estado;
        [DataMember]
        public string Rvc_error { get { return _rvc_error; } set { if (_rvc_error != value) { _rvc_error = value; OnPropertyChanged("Rvc_error"); } } }
        private string _rvc_error;
        [DataMember]
        public decimal? Replica_cantidad_original { get { return _replica_cantidad_original; } set { if (_replica_cantidad_original != value) { _replica_cantidad_original = value; OnPropertyChanged("Replica_cantidad_original"); } } }
        private decimal? _replica_cantidad_original;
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
        [DataMember]
        public long? Rvc_numero_pesada { get { return _rvc_numero_pesada; } set { if (_rvc_numero_pesada != value) { _rvc_numero_pesada = value; OnPropertyChanged("Rvc_numero_pesada"); } } }
        private long? _rvc_numero_pesada;
        [DataMember]
        public string Desc_aux_finca { get { return _desc_aux_finca; } set { if (_desc_aux_finca != value) { _desc_aux_finca = value; OnPropertyChanged("Desc_aux_finca"); } } }
        private string _desc_aux_finca;
        /// <summary>
        /// Foreign-key setter that records its original value. No fixup in this class assigns it.
        /// </summary>
        [DataMember]
        public string Fk_articulo_repartir { get { return _fk_articulo_repartir; } set { if (_fk_articulo_repartir != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_repartir", _fk_articulo_repartir); _fk_articulo_repartir = value; OnPropertyChanged("Fk_articulo_repartir"); } } }
        private string _fk_articulo_repartir;
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        [DataMember]
        public decimal? Porcent_vitalis { get { return _porcent_vitalis; } set { if (_porcent_vitalis != value) { _porcent_vitalis = value; OnPropertyChanged("Porcent_vitalis"); } } }
        private decimal? _porcent_vitalis;
        [DataMember]
        public short? Multiplo_vitalis { get { return _multiplo_vitalis; } set { if (_multiplo_vitalis != value) { _multiplo_vitalis = value; OnPropertyChanged("Multiplo_vitalis"); } } }
        private short? _multiplo_vitalis;
        /// <summary>
        /// This value and Fk_numero_alb_venta each call RecordOriginalValue separately, so changing
        /// both costs two calls. Neither is linked to a navigation property in this class.
        /// </summary>
        [DataMember]
        public string Fk_serie_alb_venta { get { return _fk_serie_alb_venta; } set { if (_fk_serie_alb_venta != value) { ChangeTracker.RecordOriginalValue("Fk_serie_alb_venta", _fk_serie_alb_venta); _fk_serie_alb_venta = value; OnPropertyChanged("Fk_serie_alb_venta"); } } }
        private string _fk_serie_alb_venta;
        [DataMember]
        public long? Fk_numero_alb_venta { get { return _fk_numero_alb_venta; } set { if (_fk_numero_alb_venta != value) { ChangeTracker.RecordOriginalValue("Fk_numero_alb_venta", _fk_numero_alb_venta); _fk_numero_alb_venta = value; OnPropertyChanged("Fk_numero_alb_venta"); } } }
        private long? _fk_numero_alb_venta;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Marked XmlIgnore but still a DataMember, so only the data-contract serializer carries
        /// this reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Alb_liq Alb_liq
        {
            get { return _alb_liq; }
            set
            {
                // The check uses reference identity, so assigning the instance already held does
                // nothing: no fixup runs and no change is recorded. This check also ends a loop if
                // the parent assigns itself back during the Add in FixupAlb_liq.
                if (!ReferenceEquals(_alb_liq, value))
                {
                    var previousValue = _alb_liq;
                    // The field must be updated before FixupAlb_liq runs. The fixup reads the new
                    // parent through the property and receives the old one only through
                    // previousValue.
                    _alb_liq = value;
                    FixupAlb_liq(previousValue);
                    // Raised after the fixup, so handlers already see Serie and Numero copied from
                    // the new parent.
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
        private Alb_liq _alb_liq;

        /// <summary>
        /// Holds the child parameter rows of this line. Each child's Alb_liq_lin back-reference is
        /// kept pointing at this line by FixupAlb_liq_lin_param.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin_param> Alb_liq_lin_param
        {
            get
            {
                // The collection is created lazily on first read, so the getter never returns
                // null. ClearNavigationProperties relies on this when it calls Clear.
                if (_alb_liq_lin_param == null)
                {
                    _alb_liq_lin_param = new TrackableCollection<Alb_liq_lin_param>();
                    // The handler has to be attached here, or children added through the getter
                    // would not get their back-reference set and the change would not be recorded.
                    _alb_liq_lin_param.CollectionChanged += FixupAlb_liq_lin_param;
                }
                return _alb_liq_lin_param;
            }
            // A replacement collection goes through SetCollection from the base class, with the
            // same handler that the getter attaches.
            set { SetCollection(ref _alb_liq_lin_param, value, FixupAlb_liq_lin_param, "Alb_liq_lin_param"); }
        }
        private TrackableCollection<Alb_liq_lin_param> _alb_liq_lin_param;

        /// <summary>
        /// Child collection handled the same way as Alb_liq_lin_param, with FixupAlb_liq_lin_part
        /// keeping each child's Alb_liq_lin in step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin_part> Alb_liq_lin_part
        {
            get
            {
                if (_alb_liq_lin_part == null)
                {
                    _alb_liq_lin_part = new TrackableCollection<Alb_liq_lin_part>();
                    _alb_liq_lin_part.CollectionChanged += FixupAlb_liq_lin_part;
                }
                return _alb_liq_lin_part;
            }
            set { SetCollection(ref _alb_liq_lin_part, value, FixupAlb_liq_lin_part, "Alb_liq_lin_part"); }
        }
        private TrackableCollection<Alb_liq_lin_part> _alb_liq_lin_part;

        /// <summary>
        /// Article reference whose Codigo feeds the Articulo foreign key. The setter checks
        /// reference identity the same way as Alb_liq.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get { return _articulo1; }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    // The field is set before FixupArticulo1 runs, because the fixup reads the new
                    // value through Articulo1.
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Alb_liq and Articulo1 to null runs their fixups. These take this line out of the
        /// previous objects' Alb_liq_lin collections and set Articulo to null. Serie and Numero
        /// keep their values, because FixupAlb_liq has no branch for a null parent.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_liq = null;
            Alb_liq_lin_param.Clear();
            Alb_liq_lin_part.Clear();
            Articulo1 = null;
        }

        /// <summary>
        /// Keeps the parent's Alb_liq_lin collection in step with this reference, then records the
        /// change. Example: moving from a parent with Serie "A" and Numero 10 to one with Serie "B"
        /// and Numero 20 removes this line from the first parent's collection, adds it to the
        /// second, sets Serie "B" and Numero 20, and records the pair of parents.
        /// </summary>
        private void FixupAlb_liq(Alb_liq previousValue)
        {
            // While deserializing, the graph is being rebuilt from data that already agrees, so
            // the fixup returns before any collection is touched or any change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The line is removed only if the old parent's collection still holds it. If that
            // collection already dropped the line and cleared this reference, nothing is done
            // twice.
            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }
            if (Alb_liq != null)
            {
                // The line is added to the new parent's collection before the key copy. Serie and
                // Numero go through their key setters, so CheckKeyChange runs for each one whose
                // value differs.
                Alb_liq.Alb_liq_lin.Add(this);
                Serie = Alb_liq.Serie;
                Numero = Alb_liq.Numero;
            }
            // Recorded last, after both sides of the association and the keys have been updated.
            RecordReferenceChange("Alb_liq", previousValue, Alb_liq);
        }

        /// <summary>
        /// Keeps each child's Alb_liq_lin pointing at this line as the collection changes. A
        /// Replace event fills both NewItems and OldItems and is handled by both loops. An event
        /// with neither list, such as the standard Reset, changes no child but is still passed to
        /// RecordCollectionChange.
        /// </summary>
        private void FixupAlb_liq_lin_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin_param item in e.NewItems)
                {
                    // Added children are always pointed at this line, even if they belonged to
                    // another line before. Any handling of that previous line happens in the
                    // child's own setter.
                    item.Alb_liq_lin = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin_param item in e.OldItems)
                {
                    // A removed child is cleared only if it still points at this line. A child
                    // already moved to another line keeps its new owner. Example: moving a child
                    // from line L1 to L2 sets its reference to L2 first, so the removal from L1
                    // leaves it alone.
                    if (ReferenceEquals(item.Alb_liq_lin, this))
                    {
                        item.Alb_liq_lin = null;
                    }
                }
            }
            RecordCollectionChange("Alb_liq_lin_param", e);
        }

        /// <summary>
        /// Same pattern as FixupAlb_liq_lin_param, applied to the Alb_liq_lin_part children.
        /// </summary>
        private void FixupAlb_liq_lin_part(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin_part item in e.NewItems)
                {
                    item.Alb_liq_lin = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin_part item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_liq_lin, this))
                    {
                        // Only a child still owned by this line is set back to null, as in the
                        // parameter collection.
                        item.Alb_liq_lin = null;
                    }
                }
            }
            RecordCollectionChange("Alb_liq_lin_part", e);
        }

        /// <summary>
        /// Like FixupAlb_liq, but it also clears the foreign key when the reference becomes null.
        /// Example: setting Articulo1 to an article whose Codigo is "X" adds this line to that
        /// article's Alb_liq_lin collection and sets Articulo to "X". Setting Articulo1 to null
        /// sets Articulo to null.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue)
        {
            // Returns before any change while deserializing, the same as the other fixups.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }
            if (Articulo1 != null)
            {
                Articulo1.Alb_liq_lin.Add(this);
                // Goes through the Articulo setter, so the previous code is passed to
                // RecordOriginalValue before "X" or any new code replaces it.
                Articulo = Articulo1.Codigo;
            }
            else
            {
                // Unlike FixupAlb_liq, which leaves Serie and Numero alone, clearing the reference
                // here also clears the foreign key.
                Articulo = null;
            }
            // Records the old and new article only after the collections and the Articulo code are
            // updated.
            RecordReferenceChange("Articulo1", previousValue, Articulo1);
        }

        #endregion
    }
}
