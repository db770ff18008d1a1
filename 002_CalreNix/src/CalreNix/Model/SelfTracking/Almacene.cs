/*
 * Holds one warehouse record as a serializable self-tracking entity. Each scalar setter ignores an
 * assignment of the current value and otherwise raises OnPropertyChanged; the key Codigo first
 * passes through CheckKeyChange, and every Fk_ property first hands its old value to
 * ChangeTracker.RecordOriginalValue. Setting Centro runs FixupCentro, which moves this instance
 * between the Almacenes collections of the old and new Centro and copies the new Centro's Codigo
 * into Fk_centro. The three collections are created lazily with a CollectionChanged handler that
 * points each added item's Almacene at this instance and clears it on removed items. Every fixup
 * returns early while IsDeserializing is set and otherwise ends by recording the change with the
 * base class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Alb_compra_lineas_lotes))]
    [KnownType(typeof(Fac_compra_lineas_lotes))]
    public partial class Almacene : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the one property here that calls CheckKeyChange, and it does so before the
        /// field is overwritten. The string != test is ordinal and case-sensitive, so changing "a1"
        /// to "A1" counts as a change and goes through the key check, while assigning an equal
        /// string does nothing at all.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public decimal? Capacidad { get { return _capacidad; } set { if (_capacidad != value) { _capacidad = value; OnPropertyChanged("Capacidad"); } } }
        private decimal? _capacidad;
        [DataMember]
        public bool Multiproducto { get { return _multiproducto; } set { if (_multiproducto != value) { _multiproducto = value; OnPropertyChanged("Multiproducto"); } } }
        private bool _multiproducto;
        /// <summary>
        /// FixupCentro also writes this property whenever Centro changes, so on either path
        /// RecordOriginalValue receives the value the field held before it was overwritten.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public bool? Excluir_de_excel_prod { get { return _excluir_de_excel_prod; } set { if (_excluir_de_excel_prod != value) { _excluir_de_excel_prod = value; OnPropertyChanged("Excluir_de_excel_prod"); } } }
        private bool? _excluir_de_excel_prod;
        /// <summary>
        /// A non-nullable byte, so a new instance starts at 0 rather than null, unlike the byte?
        /// properties Clasificacion_ECO, formato_almacen and Estado_almacen.
        /// </summary>
        [DataMember]
        public byte Tipo_almacen { get { return _tipo_almacen; } set { if (_tipo_almacen != value) { _tipo_almacen = value; OnPropertyChanged("Tipo_almacen"); } } }
        private byte _tipo_almacen;
        [DataMember]
        public byte? Clasificacion_ECO { get { return _clasificacion_ECO; } set { if (_clasificacion_ECO != value) { _clasificacion_ECO = value; OnPropertyChanged("Clasificacion_ECO"); } } }
        private byte? _clasificacion_ECO;
        /// <summary>
        /// Like Fk_centro, this property and Fk_unidad_tara, Fk_articulo_envase_asociado and
        /// Fk_seccion record their original value, but no navigation property in this class writes
        /// them, so they change only by direct assignment.
        /// </summary>
        [DataMember]
        public string Fk_almacen_libros { get { return _fk_almacen_libros; } set { if (_fk_almacen_libros != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_libros", _fk_almacen_libros); _fk_almacen_libros = value; OnPropertyChanged("Fk_almacen_libros"); } } }
        private string _fk_almacen_libros;
        [DataMember]
        public string Tipo_almacen_analitico { get { return _tipo_almacen_analitico; } set { if (_tipo_almacen_analitico != value) { _tipo_almacen_analitico = value; OnPropertyChanged("Tipo_almacen_analitico"); } } }
        private string _tipo_almacen_analitico;
        [DataMember]
        public bool? No_incluir_calculos_planificacion { get { return _no_incluir_calculos_planificacion; } set { if (_no_incluir_calculos_planificacion != value) { _no_incluir_calculos_planificacion = value; OnPropertyChanged("No_incluir_calculos_planificacion"); } } }
        private bool? _no_incluir_calculos_planificacion;
        [DataMember]
        public bool? No_fifo_ops { get { return _no_fifo_ops; } set { if (_no_fifo_ops != value) { _no_fifo_ops = value; OnPropertyChanged("No_fifo_ops"); } } }
        private bool? _no_fifo_ops;
        [DataMember]
        public bool? No_fifo_hojas_carga { get { return _no_fifo_hojas_carga; } set { if (_no_fifo_hojas_carga != value) { _no_fifo_hojas_carga = value; OnPropertyChanged("No_fifo_hojas_carga"); } } }
        private bool? _no_fifo_hojas_carga;
        [DataMember]
        public bool? ubicacion_variable { get { return _ubicacion_variable; } set { if (_ubicacion_variable != value) { _ubicacion_variable = value; OnPropertyChanged("ubicacion_variable"); } } }
        private bool? _ubicacion_variable;
        [DataMember]
        public byte? formato_almacen { get { return _formato_almacen; } set { if (_formato_almacen != value) { _formato_almacen = value; OnPropertyChanged("formato_almacen"); } } }
        private byte? _formato_almacen;
        /// <summary>
        /// Decimal equality ignores scale, so setting 2.50 over 2.5 counts as unchanged and raises
        /// no notification.
        /// </summary>
        [DataMember]
        public decimal? Tara { get { return _tara; } set { if (_tara != value) { _tara = value; OnPropertyChanged("Tara"); } } }
        private decimal? _tara;
        [DataMember]
        public short? Fk_unidad_tara { get { return _fk_unidad_tara; } set { if (_fk_unidad_tara != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_tara", _fk_unidad_tara); _fk_unidad_tara = value; OnPropertyChanged("Fk_unidad_tara"); } } }
        private short? _fk_unidad_tara;
        [DataMember]
        public string Fk_articulo_envase_asociado { get { return _fk_articulo_envase_asociado; } set { if (_fk_articulo_envase_asociado != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_envase_asociado", _fk_articulo_envase_asociado); _fk_articulo_envase_asociado = value; OnPropertyChanged("Fk_articulo_envase_asociado"); } } }
        private string _fk_articulo_envase_asociado;
        [DataMember]
        public byte? Estado_almacen { get { return _estado_almacen; } set { if (_estado_almacen != value) { _estado_almacen = value; OnPropertyChanged("Estado_almacen"); } } }
        private byte? _estado_almacen;
        [DataMember]
        public bool? Mostrar_estoc_tpv { get { return _mostrar_estoc_tpv; } set { if (_mostrar_estoc_tpv != value) { _mostrar_estoc_tpv = value; OnPropertyChanged("Mostrar_estoc_tpv"); } } }
        private bool? _mostrar_estoc_tpv;
        /// <summary>
        /// Bloqueo_temporal is a plain bool while Bloqueado is bool?; neither setter touches the
        /// matching date or user property, so those have to be assigned separately.
        /// </summary>
        [DataMember]
        public bool Bloqueo_temporal { get { return _bloqueo_temporal; } set { if (_bloqueo_temporal != value) { _bloqueo_temporal = value; OnPropertyChanged("Bloqueo_temporal"); } } }
        private bool _bloqueo_temporal;
        [DataMember]
        public DateTime? Fecha_bloqueo_temporal { get { return _fecha_bloqueo_temporal; } set { if (_fecha_bloqueo_temporal != value) { _fecha_bloqueo_temporal = value; OnPropertyChanged("Fecha_bloqueo_temporal"); } } }
        private DateTime? _fecha_bloqueo_temporal;
        [DataMember]
        public string Usuario_bloqueo_temporal { get { return _usuario_bloqueo_temporal; } set { if (_usuario_bloqueo_temporal != value) { _usuario_bloqueo_temporal = value; OnPropertyChanged("Usuario_bloqueo_temporal"); } } }
        private string _usuario_bloqueo_temporal;
        [DataMember]
        public bool? Bloqueado { get { return _bloqueado; } set { if (_bloqueado != value) { _bloqueado = value; OnPropertyChanged("Bloqueado"); } } }
        private bool? _bloqueado;
        [DataMember]
        public DateTime? Fecha_bloqueo { get { return _fecha_bloqueo; } set { if (_fecha_bloqueo != value) { _fecha_bloqueo = value; OnPropertyChanged("Fecha_bloqueo"); } } }
        private DateTime? _fecha_bloqueo;
        [DataMember]
        public string Usuario_bloqueo { get { return _usuario_bloqueo; } set { if (_usuario_bloqueo != value) { _usuario_bloqueo = value; OnPropertyChanged("Usuario_bloqueo"); } } }
        private string _usuario_bloqueo;
        [DataMember]
        public int? Num_etiquetas_muestra_bascula { get { return _num_etiquetas_muestra_bascula; } set { if (_num_etiquetas_muestra_bascula != value) { _num_etiquetas_muestra_bascula = value; OnPropertyChanged("Num_etiquetas_muestra_bascula"); } } }
        private int? _num_etiquetas_muestra_bascula;
        [DataMember]
        public bool Mostrar_en_albaranes_cosecha { get { return _mostrar_en_albaranes_cosecha; } set { if (_mostrar_en_albaranes_cosecha != value) { _mostrar_en_albaranes_cosecha = value; OnPropertyChanged("Mostrar_en_albaranes_cosecha"); } } }
        private bool _mostrar_en_albaranes_cosecha;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public bool Multilote { get { return _multilote; } set { if (_multilote != value) { _multilote = value; OnPropertyChanged("Multilote"); } } }
        private bool _multilote;
        /// <summary>
        /// A non-nullable int that starts at 0; nothing in this class increments it.
        /// </summary>
        [DataMember]
        public int Ultimo_numero_lote { get { return _ultimo_numero_lote; } set { if (_ultimo_numero_lote != value) { _ultimo_numero_lote = value; OnPropertyChanged("Ultimo_numero_lote"); } } }
        private int _ultimo_numero_lote;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The reference check makes reassigning the same instance a no-op, so a fixup on
                // the other side that sets Centro back to this same value stops here instead of
                // running FixupCentro again.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is written before FixupCentro runs because the fixup reads the
                    // Centro property to choose the collection to join and the key to copy; the
                    // old value travels as the argument.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// Centros is a separate relation from Centro: the Centro items here point back through
        /// their Almacene property, not through Almacenes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Created and subscribed on first read, so the getter never returns null and adds
                // or removes on it reach FixupCentros through CollectionChanged.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            // A replacement collection goes to the base class's SetCollection together with the
            // same handler and property name the getter uses.
            set { SetCollection(ref _centros, value, FixupCentros, "Centros"); }
        }
        private TrackableCollection<Centro> _centros;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get
            {
                if (_alb_compra_lineas_lotes == null)
                {
                    _alb_compra_lineas_lotes = new TrackableCollection<Alb_compra_lineas_lotes>();
                    _alb_compra_lineas_lotes.CollectionChanged += FixupAlb_compra_lineas_lotes;
                }
                return _alb_compra_lineas_lotes;
            }
            set { SetCollection(ref _alb_compra_lineas_lotes, value, FixupAlb_compra_lineas_lotes, "Alb_compra_lineas_lotes"); }
        }
        private TrackableCollection<Alb_compra_lineas_lotes> _alb_compra_lineas_lotes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes
        {
            get
            {
                if (_fac_compra_lineas_lotes == null)
                {
                    _fac_compra_lineas_lotes = new TrackableCollection<Fac_compra_lineas_lotes>();
                    _fac_compra_lineas_lotes.CollectionChanged += FixupFac_compra_lineas_lotes;
                }
                return _fac_compra_lineas_lotes;
            }
            set { SetCollection(ref _fac_compra_lineas_lotes, value, FixupFac_compra_lineas_lotes, "Fac_compra_lineas_lotes"); }
        }
        private TrackableCollection<Fac_compra_lineas_lotes> _fac_compra_lineas_lotes;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Centro to null runs FixupCentro, which takes this instance out of the old
        /// Centro's Almacenes and sets Fk_centro to null. Each collection is read through its
        /// getter, so one that was never used is created empty and then cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Centros.Clear();
            Alb_compra_lineas_lotes.Clear();
            Fac_compra_lineas_lotes.Clear();
        }

        /// <summary>
        /// Example: moving from centro A (Codigo 3) to centro B (Codigo 7) removes this instance
        /// from A.Almacenes if it is listed there, adds it to B.Almacenes, changes Fk_centro from 3
        /// to 7 and records the A to B change. Setting Centro to null instead only removes it from
        /// A, sets Fk_centro to null and records A to null.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While the base class reports deserialization, nothing is synchronized or recorded,
            // so references and keys that arrive with the serialized graph are left as received.
            if (IsDeserializing)
            {
                return;
            }
            // Removal is attempted only when the old Centro still lists this instance, so a
            // collection that is already up to date is not touched.
            if (previousValue != null && previousValue.Almacenes.Contains(this))
            {
                previousValue.Almacenes.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Almacenes.Add(this);
                // The key is copied after the add and before RecordReferenceChange, so the foreign
                // key and the recorded change both match the new Centro.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Each Centro added to Centros gets Almacene pointed at this instance. A removed one is
        /// cleared only if it still points here, so an item already moved to another Almacene keeps
        /// its new owner. The change is recorded after both loops.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Almacene = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        item.Almacene = null;
                    }
                }
            }
            RecordCollectionChange("Centros", e);
        }

        /// <summary>
        /// Same steps as FixupCentros, applied to Alb_compra_lineas_lotes items and recorded under
        /// that property name.
        /// </summary>
        private void FixupAlb_compra_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.NewItems)
                {
                    item.Almacene = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        item.Almacene = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra_lineas_lotes", e);
        }

        /// <summary>
        /// Same steps again for Fac_compra_lineas_lotes; a removed item that was already reassigned
        /// elsewhere keeps pointing at its new Almacene.
        /// </summary>
        private void FixupFac_compra_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas_lotes item in e.NewItems)
                {
                    item.Almacene = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        item.Almacene = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra_lineas_lotes", e);
        }

        #endregion
    }
}
