/*
 * Represents a serializable self-tracking entity keyed by Serie that links to Centro, Empresa and
 * Parametro objects and keeps both ends of each link consistent. Assigning Centro or Empresa runs
 * a fixup. The fixup moves this entity between the old and new target's back-collection and writes
 * the target's Codigo into Fk_centro or Fk_empresa_habitual. Three separate Parametro collections
 * each set a different back-reference on their items: Series_albaranes_venta,
 * Series_albaranes_venta1 or Series_albaranes_venta2. The Centros collection sets
 * Series_albaranes_venta on its Centro items. Every fixup returns early while IsDeserializing is
 * set and otherwise records the change.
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
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Parametro))]
    public partial class Series_albaranes_venta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is the key, so its setter calls CheckKeyChange before storing. Every setter here
        /// returns without notifying when the value is unchanged.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public long? Ultimo_numero { get { return _ultimo_numero; } set { if (_ultimo_numero != value) { _ultimo_numero = value; OnPropertyChanged("Ultimo_numero"); } } }
        private long? _ultimo_numero;
        /// <summary>
        /// The old value is recorded before being replaced. No navigation property or fixup in this
        /// file writes it.
        /// </summary>
        [DataMember]
        public string Fk_serie_fac_venta { get { return _fk_serie_fac_venta; } set { if (_fk_serie_fac_venta != value) { ChangeTracker.RecordOriginalValue("Fk_serie_fac_venta", _fk_serie_fac_venta); _fk_serie_fac_venta = value; OnPropertyChanged("Fk_serie_fac_venta"); } } }
        private string _fk_serie_fac_venta;
        /// <summary>
        /// As bool? values, null and false compare unequal here, so switching between them raises a
        /// change.
        /// </summary>
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public bool? Autoconsumo { get { return _autoconsumo; } set { if (_autoconsumo != value) { _autoconsumo = value; OnPropertyChanged("Autoconsumo"); } } }
        private bool? _autoconsumo;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        /// <summary>
        /// Serie_sage, Canal_sage and Serie_icg are plain strings that notify on change and record
        /// no original value.
        /// </summary>
        [DataMember]
        public string Serie_sage { get { return _serie_sage; } set { if (_serie_sage != value) { _serie_sage = value; OnPropertyChanged("Serie_sage"); } } }
        private string _serie_sage;
        [DataMember]
        public string Canal_sage { get { return _canal_sage; } set { if (_canal_sage != value) { _canal_sage = value; OnPropertyChanged("Canal_sage"); } } }
        private string _canal_sage;
        [DataMember]
        public bool? Num_fac_igual_num_alb { get { return _num_fac_igual_num_alb; } set { if (_num_fac_igual_num_alb != value) { _num_fac_igual_num_alb = value; OnPropertyChanged("Num_fac_igual_num_alb"); } } }
        private bool? _num_fac_igual_num_alb;
        /// <summary>
        /// FixupEmpresa writes this with Empresa.Codigo or null, and the old value is recorded
        /// before the overwrite.
        /// </summary>
        [DataMember]
        public int? Fk_empresa_habitual { get { return _fk_empresa_habitual; } set { if (_fk_empresa_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual); _fk_empresa_habitual = value; OnPropertyChanged("Fk_empresa_habitual"); } } }
        private int? _fk_empresa_habitual;
        [DataMember]
        public string Serie_icg { get { return _serie_icg; } set { if (_serie_icg != value) { _serie_icg = value; OnPropertyChanged("Serie_icg"); } } }
        private string _serie_icg;
        /// <summary>
        /// FixupCentro writes this with Centro.Codigo or null. Its original value is recorded the
        /// same way.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public bool? No_exp_anawin { get { return _no_exp_anawin; } set { if (_no_exp_anawin != value) { _no_exp_anawin = value; OnPropertyChanged("No_exp_anawin"); } } }
        private bool? _no_exp_anawin;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// This single reference is mirrored on Centro by Series_albaranes_venta1.
        /// Series_albaranes_venta on Centro belongs to the Centros collection link instead.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Assigning the same instance again is ignored, so no fixup runs and no event is
                // raised.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old value is captured for FixupCentro, and the navigation event is
                    // raised only after the key has been updated.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // The collection is created on first read and subscribed to FixupCentros, and the
                // setter gives SetCollection the same handler.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set { SetCollection(ref _centros, value, FixupCentros, "Centros"); }
        }
        private TrackableCollection<Centro> _centros;

        /// <summary>
        /// This reference is mirrored by Empresa.Series_albaranes_venta, and its key is
        /// Fk_empresa_habitual.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // The same reference guard applies as for Centro.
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

        /// <summary>
        /// Parametros, Parametros1 and Parametros2 hold Parametro items for three different links.
        /// Each has its own fixup that targets a different back-reference property on Parametro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set { SetCollection(ref _parametros, value, FixupParametros, "Parametros"); }
        }
        private TrackableCollection<Parametro> _parametros;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                // This collection is created on first read with FixupParametros1 attached, so its
                // items get Series_albaranes_venta1 rather than Series_albaranes_venta.
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set { SetCollection(ref _parametros1, value, FixupParametros1, "Parametros1"); }
        }
        private TrackableCollection<Parametro> _parametros1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            get
            {
                // This collection is wired to FixupParametros2, which writes
                // Series_albaranes_venta2 on its items.
                if (_parametros2 == null)
                {
                    _parametros2 = new TrackableCollection<Parametro>();
                    _parametros2.CollectionChanged += FixupParametros2;
                }
                return _parametros2;
            }
            set { SetCollection(ref _parametros2, value, FixupParametros2, "Parametros2"); }
        }
        private TrackableCollection<Parametro> _parametros2;

        #endregion
        #region Association Fixup

        /// <summary>
        /// The references are nulled through their setters so their fixups detach this entity and
        /// clear both keys before the four collections are emptied.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Centros.Clear();
            Empresa = null;
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
        }

        /// <summary>
        /// Example: moving from a Centro with Codigo 4 to one with Codigo 9 removes this entity
        /// from the first Centro's Series_albaranes_venta1 and adds it to the second's. Fk_centro
        /// goes from 4 to 9, and assigning null instead leaves Fk_centro null.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While deserializing, links and keys stay as read and nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check skips Remove when the old Centro no longer lists this entity.
            if (previousValue != null && previousValue.Series_albaranes_venta1.Contains(this))
            {
                previousValue.Series_albaranes_venta1.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Series_albaranes_venta1.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // This is recorded after both back-collections and the key are updated.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Added Centro items are pointed here. Removed ones are cleared only if they still point
        /// here, so items already reassigned keep their link.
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
                    item.Series_albaranes_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                }
            }
            RecordCollectionChange("Centros", e);
        }

        /// <summary>
        /// These are the same steps as FixupCentro, but against Empresa.Series_albaranes_venta and
        /// Fk_empresa_habitual.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Series_albaranes_venta.Contains(this))
            {
                previousValue.Series_albaranes_venta.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Series_albaranes_venta.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else
            {
                Fk_empresa_habitual = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Added items get Series_albaranes_venta set to this entity. Removed items are cleared
        /// only while they still refer here.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_albaranes_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

        /// <summary>
        /// This is the same pattern, but through Series_albaranes_venta1, so membership here does
        /// not touch an item's other two back-references.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_albaranes_venta1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta1, this))
                    {
                        item.Series_albaranes_venta1 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros1", e);
        }

        /// <summary>
        /// This is the same pattern through Series_albaranes_venta2, recorded under Parametros2.
        /// </summary>
        private void FixupParametros2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_albaranes_venta2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta2, this))
                    {
                        item.Series_albaranes_venta2 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros2", e);
        }

        #endregion
    }
}
