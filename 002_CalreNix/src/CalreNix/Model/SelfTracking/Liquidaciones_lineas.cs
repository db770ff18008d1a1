/*
 * Represents one line of a Liquidacione as a self-tracking entity, keyed by Fk_liquidacion plus
 * Linea, with prices, quantities, several decimal amounts and foreign keys to article, calibre,
 * VAT code, centre and account. It links upward to a Centro, a Liquidacione and an Iva through
 * reference properties, and downward to Liquidaciones_parametros, Liquidaciones_lineas_param and
 * Liquidaciones_lineas_repartos through TrackableCollections created on first read. A reference
 * setter stores the new object and runs a fixup, which moves this line between the parents'
 * Liquidaciones_lineas collections and copies the parent's key into the matching foreign key; the
 * navigation change is raised after that. Each collection's CollectionChanged event runs a fixup
 * that points added children at this line and detaches removed ones that still point here. All
 * fixups return immediately while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Liquidaciones_parametros))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Liquidaciones_lineas_param))]
    [KnownType(typeof(Liquidaciones_lineas_repartos))]
    public partial class Liquidaciones_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Fk_liquidacion and Linea both call CheckKeyChange and so form the two-part key.
        /// FixupLiquidacione writes Fk_liquidacion from the parent's Id, and the child fixups copy
        /// both values into their own foreign keys.
        /// </summary>
        [DataMember]
        public long Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { CheckKeyChange("Fk_liquidacion"); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long _fk_liquidacion;
        [DataMember]
        public int Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private int _linea;
        [DataMember]
        public long? Albaran_numero { get { return _albaran_numero; } set { if (_albaran_numero != value) { _albaran_numero = value; OnPropertyChanged("Albaran_numero"); } } }
        private long? _albaran_numero;
        [DataMember]
        public short? Albaran_linea { get { return _albaran_linea; } set { if (_albaran_linea != value) { _albaran_linea = value; OnPropertyChanged("Albaran_linea"); } } }
        private short? _albaran_linea;
        /// <summary>
        /// Strings are compared by value, so assigning an equal string built elsewhere raises no
        /// notification.
        /// </summary>
        [DataMember]
        public string Albaran_serie { get { return _albaran_serie; } set { if (_albaran_serie != value) { _albaran_serie = value; OnPropertyChanged("Albaran_serie"); } } }
        private string _albaran_serie;
        /// <summary>
        /// This price is non-nullable, unlike most amounts here, so a new line starts at 0 rather
        /// than null.
        /// </summary>
        [DataMember]
        public decimal Precio_final_linea { get { return _precio_final_linea; } set { if (_precio_final_linea != value) { _precio_final_linea = value; OnPropertyChanged("Precio_final_linea"); } } }
        private decimal _precio_final_linea;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        /// <summary>
        /// Fk_articulo, Fk_calibre and Fk_cuenta_contable pass their previous value to
        /// ChangeTracker.RecordOriginalValue. None of them has a navigation property in this class,
        /// so nothing here keeps them in step with a related object.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public decimal Precio_base_linea { get { return _precio_base_linea; } set { if (_precio_base_linea != value) { _precio_base_linea = value; OnPropertyChanged("Precio_base_linea"); } } }
        private decimal _precio_base_linea;
        [DataMember]
        public decimal? Cantidad_bruta { get { return _cantidad_bruta; } set { if (_cantidad_bruta != value) { _cantidad_bruta = value; OnPropertyChanged("Cantidad_bruta"); } } }
        private decimal? _cantidad_bruta;
        [DataMember]
        public decimal? Cantidad_neta { get { return _cantidad_neta; } set { if (_cantidad_neta != value) { _cantidad_neta = value; OnPropertyChanged("Cantidad_neta"); } } }
        private decimal? _cantidad_neta;
        [DataMember]
        public string Fk_calibre { get { return _fk_calibre; } set { if (_fk_calibre != value) { ChangeTracker.RecordOriginalValue("Fk_calibre", _fk_calibre); _fk_calibre = value; OnPropertyChanged("Fk_calibre"); } } }
        private string _fk_calibre;
        [DataMember]
        public decimal? Cantidad_bruta_original { get { return _cantidad_bruta_original; } set { if (_cantidad_bruta_original != value) { _cantidad_bruta_original = value; OnPropertyChanged("Cantidad_bruta_original"); } } }
        private decimal? _cantidad_bruta_original;
        [DataMember]
        public decimal? Cantidad_neta_original { get { return _cantidad_neta_original; } set { if (_cantidad_neta_original != value) { _cantidad_neta_original = value; OnPropertyChanged("Cantidad_neta_original"); } } }
        private decimal? _cantidad_neta_original;
        [DataMember]
        public decimal? Importe_penal { get { return _importe_penal; } set { if (_importe_penal != value) { _importe_penal = value; OnPropertyChanged("Importe_penal"); } } }
        private decimal? _importe_penal;
        [DataMember]
        public decimal? Importe_base_penal { get { return _importe_base_penal; } set { if (_importe_base_penal != value) { _importe_base_penal = value; OnPropertyChanged("Importe_base_penal"); } } }
        private decimal? _importe_base_penal;
        [DataMember]
        public decimal? Importe_base_ret { get { return _importe_base_ret; } set { if (_importe_base_ret != value) { _importe_base_ret = value; OnPropertyChanged("Importe_base_ret"); } } }
        private decimal? _importe_base_ret;
        /// <summary>
        /// FixupIva writes this property: Iva.Codigo when an Iva is set, and null when Iva is
        /// cleared. Setting it directly does not change Iva or move the line between Iva
        /// collections.
        /// </summary>
        [DataMember]
        public short? Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva); _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short? _codigo_iva;
        [DataMember]
        public decimal? Importe_bonif { get { return _importe_bonif; } set { if (_importe_bonif != value) { _importe_bonif = value; OnPropertyChanged("Importe_bonif"); } } }
        private decimal? _importe_bonif;
        /// <summary>
        /// FixupCentro fills this from Centro.Codigo. Because it is a non-nullable int, it keeps
        /// its last value when Centro is set to null.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public decimal? Pc_correccion { get { return _pc_correccion; } set { if (_pc_correccion != value) { _pc_correccion = value; OnPropertyChanged("Pc_correccion"); } } }
        private decimal? _pc_correccion;
        [DataMember]
        public decimal? Pc_correccion_importe { get { return _pc_correccion_importe; } set { if (_pc_correccion_importe != value) { _pc_correccion_importe = value; OnPropertyChanged("Pc_correccion_importe"); } } }
        private decimal? _pc_correccion_importe;
        [DataMember]
        public DateTime? Albaran_fecha { get { return _albaran_fecha; } set { if (_albaran_fecha != value) { _albaran_fecha = value; OnPropertyChanged("Albaran_fecha"); } } }
        private DateTime? _albaran_fecha;
        /// <summary>
        /// null, true and false are three distinct states here, so changing null to false raises
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool? Autoconsumo { get { return _autoconsumo; } set { if (_autoconsumo != value) { _autoconsumo = value; OnPropertyChanged("Autoconsumo"); } } }
        private bool? _autoconsumo;
        [DataMember]
        public byte? Tipo_precio_liq { get { return _tipo_precio_liq; } set { if (_tipo_precio_liq != value) { _tipo_precio_liq = value; OnPropertyChanged("Tipo_precio_liq"); } } }
        private byte? _tipo_precio_liq;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Centro, Liquidacione and Iva share one pattern: [DataMember] with [XmlIgnore] keeps them
        /// in data contract serialization only, and the setter compares references, so an equal but
        /// separate object still triggers fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is assigned before FixupCentro runs because the fixup reads Centro
                    // for the new parent and gets the old one only from previousValue.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Liquidacione Liquidacione
        {
            get { return _liquidacione; }
            set
            {
                if (!ReferenceEquals(_liquidacione, value))
                {
                    var previousValue = _liquidacione;
                    _liquidacione = value;
                    FixupLiquidacione(previousValue);
                    OnNavigationPropertyChanged("Liquidacione");
                }
            }
        }
        private Liquidacione _liquidacione;

        /// <summary>
        /// The collection is created on first read with FixupLiquidaciones_parametros attached, so
        /// the property never returns null and adds or removes reach the fixup. The setter passes
        /// the field, that same handler and the property name to SetCollection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_parametros> Liquidaciones_parametros
        {
            get
            {
                if (_liquidaciones_parametros == null)
                {
                    _liquidaciones_parametros = new TrackableCollection<Liquidaciones_parametros>();
                    _liquidaciones_parametros.CollectionChanged += FixupLiquidaciones_parametros;
                }
                return _liquidaciones_parametros;
            }
            set { SetCollection(ref _liquidaciones_parametros, value, FixupLiquidaciones_parametros, "Liquidaciones_parametros"); }
        }
        private TrackableCollection<Liquidaciones_parametros> _liquidaciones_parametros;

        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;

        /// <summary>
        /// This collection is created the same lazy way and wired to
        /// FixupLiquidaciones_lineas_param.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas_param> Liquidaciones_lineas_param
        {
            get
            {
                if (_liquidaciones_lineas_param == null)
                {
                    _liquidaciones_lineas_param = new TrackableCollection<Liquidaciones_lineas_param>();
                    _liquidaciones_lineas_param.CollectionChanged += FixupLiquidaciones_lineas_param;
                }
                return _liquidaciones_lineas_param;
            }
            set { SetCollection(ref _liquidaciones_lineas_param, value, FixupLiquidaciones_lineas_param, "Liquidaciones_lineas_param"); }
        }
        private TrackableCollection<Liquidaciones_lineas_param> _liquidaciones_lineas_param;

        /// <summary>
        /// This collection is created the same lazy way and wired to
        /// FixupLiquidaciones_lineas_repartos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas_repartos> Liquidaciones_lineas_repartos
        {
            get
            {
                if (_liquidaciones_lineas_repartos == null)
                {
                    _liquidaciones_lineas_repartos = new TrackableCollection<Liquidaciones_lineas_repartos>();
                    _liquidaciones_lineas_repartos.CollectionChanged += FixupLiquidaciones_lineas_repartos;
                }
                return _liquidaciones_lineas_repartos;
            }
            set { SetCollection(ref _liquidaciones_lineas_repartos, value, FixupLiquidaciones_lineas_repartos, "Liquidaciones_lineas_repartos"); }
        }
        private TrackableCollection<Liquidaciones_lineas_repartos> _liquidaciones_lineas_repartos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// References are nulled through their setters and collections are cleared through Clear,
        /// so each change reaches the fixups below: the line leaves its parents' collections,
        /// Codigo_iva becomes null, and children reported as removed that still point here are
        /// detached. Reading a collection property here creates it if it was never used.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Liquidacione = null;
            Liquidaciones_parametros.Clear();
            Iva = null;
            Liquidaciones_lineas_param.Clear();
            Liquidaciones_lineas_repartos.Clear();
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the removal, so an old Centro that already dropped this line is left
            // alone.
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Liquidaciones_lineas.Add(this);
                // Example: a Centro whose Codigo is 5 sets Fk_centro to 5, and the previous value
                // is recorded first.
                Fk_centro = Centro.Codigo;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupLiquidacione(Liquidacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
            if (Liquidacione != null)
            {
                Liquidacione.Liquidaciones_lineas.Add(this);
                // Fk_liquidacion is a key part, so this assignment goes through CheckKeyChange; a
                // parent Id of 42 makes it 42.
                Fk_liquidacion = Liquidacione.Id;
            }
            RecordReferenceChange("Liquidacione", previousValue, Liquidacione);
        }

        private void FixupLiquidaciones_parametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added parameter gets this line as its Liquidaciones_lineas.
                foreach (Liquidaciones_parametros item in e.NewItems)
                {
                    item.Liquidaciones_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_parametros item in e.OldItems)
                {
                    // Only items that still point at this line are detached, so an item already
                    // given another line keeps its new owner.
                    if (ReferenceEquals(item.Liquidaciones_lineas, this))
                    {
                        item.Liquidaciones_lineas = null;
                    }
                }
            }
            // The change is recorded with the full event args after the back-references are
            // adjusted.
            RecordCollectionChange("Liquidaciones_parametros", e);
        }

        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
            // Example: an Iva with Codigo 3 sets Codigo_iva to 3, and setting Iva to null then
            // sets Codigo_iva to null. Both writes record the previous value.
            if (Iva != null)
            {
                Iva.Liquidaciones_lineas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else
            {
                // Unlike the other reference fixups here, clearing the reference also clears the
                // foreign key, which the nullable Codigo_iva allows.
                Codigo_iva = null;
            }
            RecordReferenceChange("Iva", previousValue, Iva);
        }

        private void FixupLiquidaciones_lineas_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Assigning the back-reference runs that item's FixupLiquidaciones_lineas, which
                // copies this line's Fk_liquidacion and Linea into its key. If the item got here
                // through its own setter, it already points at this line and the assignment does
                // nothing.
                foreach (Liquidaciones_lineas_param item in e.NewItems)
                {
                    item.Liquidaciones_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas_param item in e.OldItems)
                {
                    // Example: moving an item from line A to line B sets its reference to B first.
                    // When A's collection then reports it removed, the item points at B, so it is
                    // not nulled.
                    if (ReferenceEquals(item.Liquidaciones_lineas, this))
                    {
                        item.Liquidaciones_lineas = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones_lineas_param", e);
        }

        private void FixupLiquidaciones_lineas_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Assigning the back-reference runs the item's fixup, which copies this line's
                // Fk_liquidacion and Linea into its Fk_liquidacion and fk_linea.
                foreach (Liquidaciones_lineas_repartos item in e.NewItems)
                {
                    item.Liquidaciones_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidaciones_lineas, this))
                    {
                        item.Liquidaciones_lineas = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones_lineas_repartos", e);
        }

        #endregion
    }
}
