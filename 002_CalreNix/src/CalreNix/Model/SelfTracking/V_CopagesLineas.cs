/*
 * Holds one row of line-level data as a serializable entity that raises change notifications and
 * derives from SelfTrackingEntityBase. Every property setter follows one pattern. It compares the
 * incoming value with its private backing field, and only when they differ does it act: it may
 * first report something, then it stores the new value and raises OnPropertyChanged with the
 * property's own name. Setters of the Fk_-prefixed properties first pass the old value to
 * ChangeTracker.RecordOriginalValue, Id first calls CheckKeyChange, and the others only store and
 * notify. Because [DataMember] sits on the properties, DataContractSerializer reads and writes the
 * data through these getters and setters.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_CopagesLineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The old value goes to ChangeTracker.RecordOriginalValue before the field is overwritten;
        /// reversing those two statements would record the new value instead. As a non-nullable int
        /// the field starts at 0, so assigning 0 to a new instance fails the inequality test and
        /// neither records nor notifies.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Unlike the Fk_-prefixed properties, this Guid setter keeps no original value; a change
        /// is only stored and announced through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Guid Id_copage { get { return _id_copage; } set { if (_id_copage != value) { _id_copage = value; OnPropertyChanged("Id_copage"); } } }
        private Guid _id_copage;
        /// <summary>
        /// CheckKeyChange runs after the inequality test and before the write, so it only sees real
        /// changes. If it throws, the field keeps its old value and no PropertyChanged is raised.
        /// Id is the only property here whose setter calls it.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Nullable comparisons are lifted: null against null is no change, while null against any
        /// Guid, or the reverse, is one. So the first Guid assigned to a new instance records null
        /// as the original value.
        /// </summary>
        [DataMember]
        public Guid? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid? _fk_cabecera;
        /// <summary>
        /// Decimal equality ignores scale. Replacing 2.5m with 2.50m fails the != test, so nothing
        /// is stored or notified, and the field keeps 2.5m with its one-digit scale.
        /// </summary>
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        /// <summary>
        /// String != compares contents ordinally and case-sensitively, not references. An equal
        /// string built elsewhere is therefore a no-op, while a value differing only in letter case
        /// is recorded and notified.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// A non-nullable long, so it can never be cleared to null the way Numero_linea can; no
        /// setter in this class checks range or sign.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Fk_articulo and Fk_almacen follow the same record-then-store order as Fk_serie; the
        /// matching Desc_articulo and Desc_almacenes are separate fields and are not updated when
        /// these change.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        /// <summary>
        /// Grado_oficial and Grado are independent; setting one never reads or changes the other,
        /// and neither setter keeps an original value.
        /// </summary>
        [DataMember]
        public decimal? Grado_oficial { get { return _grado_oficial; } set { if (_grado_oficial != value) { _grado_oficial = value; OnPropertyChanged("Grado_oficial"); } } }
        private decimal? _grado_oficial;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        /// <summary>
        /// Accepts any string, including null, with no length or content check; only a change of
        /// contents triggers the notification.
        /// </summary>
        [DataMember]
        public string E_S { get { return _e_S; } set { if (_e_S != value) { _e_S = value; OnPropertyChanged("E_S"); } } }
        private string _e_S;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// Cantidad and Cantidad_kg are stored separately and nothing here derives one from the
        /// other, so a caller changing one must set the other itself if they are to agree.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Cantidad_kg { get { return _cantidad_kg; } set { if (_cantidad_kg != value) { _cantidad_kg = value; OnPropertyChanged("Cantidad_kg"); } } }
        private decimal? _cantidad_kg;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// A short?, so values run from -32768 to 32767; assigning a wider number needs an explicit
        /// cast by the caller, which can wrap silently in an unchecked context.
        /// </summary>
        [DataMember]
        public short? Numero_linea { get { return _numero_linea; } set { if (_numero_linea != value) { _numero_linea = value; OnPropertyChanged("Numero_linea"); } } }
        private short? _numero_linea;
        /// <summary>
        /// Recorded like the other Fk_-prefixed properties, so moving it from one Guid to null
        /// reports the previous Guid as the original value.
        /// </summary>
        [DataMember]
        public Guid? Fk_movimiento { get { return _fk_movimiento; } set { if (_fk_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento); _fk_movimiento = value; OnPropertyChanged("Fk_movimiento"); } } }
        private Guid? _fk_movimiento;
        /// <summary>
        /// Añada and Añada_tabla_lotes are two independent int? fields; neither setter reads the
        /// other, so they can hold different years at the same time.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        /// <summary>
        /// The Desc_-prefixed strings only store and notify, so changing them leaves no original
        /// value for ChangeTracker.
        /// </summary>
        [DataMember]
        public string Desc_articulo { get { return _desc_articulo; } set { if (_desc_articulo != value) { _desc_articulo = value; OnPropertyChanged("Desc_articulo"); } } }
        private string _desc_articulo;
        [DataMember]
        public string Desc_almacenes { get { return _desc_almacenes; } set { if (_desc_almacenes != value) { _desc_almacenes = value; OnPropertyChanged("Desc_almacenes"); } } }
        private string _desc_almacenes;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning a Utc value with the
        /// same ticks as the stored Local value is a no-op, and the stored Kind stays Local.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Fk_articulo_agrupacion { get { return _fk_articulo_agrupacion; } set { if (_fk_articulo_agrupacion != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_agrupacion", _fk_articulo_agrupacion); _fk_articulo_agrupacion = value; OnPropertyChanged("Fk_articulo_agrupacion"); } } }
        private string _fk_articulo_agrupacion;
        [DataMember]
        public string Desc_articulo_agrupacion { get { return _desc_articulo_agrupacion; } set { if (_desc_articulo_agrupacion != value) { _desc_articulo_agrupacion = value; OnPropertyChanged("Desc_articulo_agrupacion"); } } }
        private string _desc_articulo_agrupacion;
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        [DataMember]
        public string Desc_do { get { return _desc_do; } set { if (_desc_do != value) { _desc_do = value; OnPropertyChanged("Desc_do"); } } }
        private string _desc_do;
        [DataMember]
        public string Fk_color { get { return _fk_color; } set { if (_fk_color != value) { ChangeTracker.RecordOriginalValue("Fk_color", _fk_color); _fk_color = value; OnPropertyChanged("Fk_color"); } } }
        private string _fk_color;
        [DataMember]
        public string Desc_color { get { return _desc_color; } set { if (_desc_color != value) { _desc_color = value; OnPropertyChanged("Desc_color"); } } }
        private string _desc_color;
        [DataMember]
        public decimal? Capacidad { get { return _capacidad; } set { if (_capacidad != value) { _capacidad = value; OnPropertyChanged("Capacidad"); } } }
        private decimal? _capacidad;
        /// <summary>
        /// Pmp_lote and Pmp are separate nullable decimals with no link between them; scale is
        /// ignored in the comparison as with Precio.
        /// </summary>
        [DataMember]
        public decimal? Pmp_lote { get { return _pmp_lote; } set { if (_pmp_lote != value) { _pmp_lote = value; OnPropertyChanged("Pmp_lote"); } } }
        private decimal? _pmp_lote;
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
        [DataMember]
        public short? Codigo_reparto { get { return _codigo_reparto; } set { if (_codigo_reparto != value) { _codigo_reparto = value; OnPropertyChanged("Codigo_reparto"); } } }
        private short? _codigo_reparto;
        [DataMember]
        public string Descripcion_tipo_reparto { get { return _descripcion_tipo_reparto; } set { if (_descripcion_tipo_reparto != value) { _descripcion_tipo_reparto = value; OnPropertyChanged("Descripcion_tipo_reparto"); } } }
        private string _descripcion_tipo_reparto;
        [DataMember]
        public string Codigo_cc { get { return _codigo_cc; } set { if (_codigo_cc != value) { _codigo_cc = value; OnPropertyChanged("Codigo_cc"); } } }
        private string _codigo_cc;
        [DataMember]
        public string Descripcion_cc { get { return _descripcion_cc; } set { if (_descripcion_cc != value) { _descripcion_cc = value; OnPropertyChanged("Descripcion_cc"); } } }
        private string _descripcion_cc;
        [DataMember]
        public string Fk_tipo_movimiento { get { return _fk_tipo_movimiento; } set { if (_fk_tipo_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_movimiento", _fk_tipo_movimiento); _fk_tipo_movimiento = value; OnPropertyChanged("Fk_tipo_movimiento"); } } }
        private string _fk_tipo_movimiento;
        [DataMember]
        public string Serie_tipo_movimiento { get { return _serie_tipo_movimiento; } set { if (_serie_tipo_movimiento != value) { _serie_tipo_movimiento = value; OnPropertyChanged("Serie_tipo_movimiento"); } } }
        private string _serie_tipo_movimiento;
        [DataMember]
        public int? Añada_tabla_lotes { get { return _añada_tabla_lotes; } set { if (_añada_tabla_lotes != value) { _añada_tabla_lotes = value; OnPropertyChanged("Añada_tabla_lotes"); } } }
        private int? _añada_tabla_lotes;
        /// <summary>
        /// Only this Guid? is recorded; Serie_alb_liq, Numero_alb_liq and Linea_alb_liq below just
        /// notify and are not changed when it changes.
        /// </summary>
        [DataMember]
        public Guid? Fk_alb_liq_lin { get { return _fk_alb_liq_lin; } set { if (_fk_alb_liq_lin != value) { ChangeTracker.RecordOriginalValue("Fk_alb_liq_lin", _fk_alb_liq_lin); _fk_alb_liq_lin = value; OnPropertyChanged("Fk_alb_liq_lin"); } } }
        private Guid? _fk_alb_liq_lin;
        [DataMember]
        public string Serie_alb_liq { get { return _serie_alb_liq; } set { if (_serie_alb_liq != value) { _serie_alb_liq = value; OnPropertyChanged("Serie_alb_liq"); } } }
        private string _serie_alb_liq;
        [DataMember]
        public long? Numero_alb_liq { get { return _numero_alb_liq; } set { if (_numero_alb_liq != value) { _numero_alb_liq = value; OnPropertyChanged("Numero_alb_liq"); } } }
        private long? _numero_alb_liq;
        [DataMember]
        public short? Linea_alb_liq { get { return _linea_alb_liq; } set { if (_linea_alb_liq != value) { _linea_alb_liq = value; OnPropertyChanged("Linea_alb_liq"); } } }
        private short? _linea_alb_liq;
        [DataMember]
        public string Volante_eco { get { return _volante_eco; } set { if (_volante_eco != value) { _volante_eco = value; OnPropertyChanged("Volante_eco"); } } }
        private string _volante_eco;
        [DataMember]
        public string Volante_otros { get { return _volante_otros; } set { if (_volante_otros != value) { _volante_otros = value; OnPropertyChanged("Volante_otros"); } } }
        private string _volante_otros;
        [DataMember]
        public string Socios_alb_liq { get { return _socios_alb_liq; } set { if (_socios_alb_liq != value) { _socios_alb_liq = value; OnPropertyChanged("Socios_alb_liq"); } } }
        private string _socios_alb_liq;
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are set independently, and nothing here requires desde
        /// to be less than or equal to hasta.
        /// </summary>
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Desc_unidad { get { return _desc_unidad; } set { if (_desc_unidad != value) { _desc_unidad = value; OnPropertyChanged("Desc_unidad"); } } }
        private string _desc_unidad;
        [DataMember]
        public string Desc_unidad_breve { get { return _desc_unidad_breve; } set { if (_desc_unidad_breve != value) { _desc_unidad_breve = value; OnPropertyChanged("Desc_unidad_breve"); } } }
        private string _desc_unidad_breve;
        /// <summary>
        /// Three states: null, false and true. Going from null to false counts as a change and
        /// raises the notification.
        /// </summary>
        [DataMember]
        public bool? Forzar_precio { get { return _forzar_precio; } set { if (_forzar_precio != value) { _forzar_precio = value; OnPropertyChanged("Forzar_precio"); } } }
        private bool? _forzar_precio;
        /// <summary>
        /// Independent of Fecha; assigning one never updates the other, and the same tick-only
        /// equality applies.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public decimal? Rendimiento { get { return _rendimiento; } set { if (_rendimiento != value) { _rendimiento = value; OnPropertyChanged("Rendimiento"); } } }
        private decimal? _rendimiento;
        [DataMember]
        public string Lote_ref_salida { get { return _lote_ref_salida; } set { if (_lote_ref_salida != value) { _lote_ref_salida = value; OnPropertyChanged("Lote_ref_salida"); } } }
        private string _lote_ref_salida;
        /// <summary>
        /// No bounds are enforced, so a value such as 150m or a negative one is stored as given.
        /// </summary>
        [DataMember]
        public decimal? PorcentajeMov { get { return _porcentajeMov; } set { if (_porcentajeMov != value) { _porcentajeMov = value; OnPropertyChanged("PorcentajeMov"); } } }
        private decimal? _porcentajeMov;
        #endregion
    }
}
