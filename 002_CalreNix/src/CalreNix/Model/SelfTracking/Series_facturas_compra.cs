/*
 * Holds a series row that links to one Empresa and to collections of Centro, Parametro and
 * Liquidacione objects, and keeps each link consistent from both ends. Assigning Empresa moves
 * this series between companies' Series_facturas_compra lists and syncs Fk_empresa_habitual from
 * Empresa.Codigo. Adding or removing items in any collection sets or clears that item's
 * Series_facturas_compra back-reference. Each fixup returns early while IsDeserializing is true
 * and otherwise ends with RecordReferenceChange or RecordCollectionChange. Primitive setters raise
 * OnPropertyChanged only when the value differs, and the two foreign keys also record their
 * originals.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Liquidacione))]
    public partial class Series_facturas_compra : SelfTrackingEntityBase
    {
        #region Primitive Properties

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
        /// No_calculo_pmp and No_integrar are non-nullable, so they default to false and cannot be
        /// cleared to null.
        /// </summary>
        [DataMember]
        public bool No_calculo_pmp { get { return _no_calculo_pmp; } set { if (_no_calculo_pmp != value) { _no_calculo_pmp = value; OnPropertyChanged("No_calculo_pmp"); } } }
        private bool _no_calculo_pmp;
        [DataMember]
        public bool No_integrar { get { return _no_integrar; } set { if (_no_integrar != value) { _no_integrar = value; OnPropertyChanged("No_integrar"); } } }
        private bool _no_integrar;
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public string Serie_alralia { get { return _serie_alralia; } set { if (_serie_alralia != value) { _serie_alralia = value; OnPropertyChanged("Serie_alralia"); } } }
        private string _serie_alralia;
        /// <summary>
        /// Foreign key with no navigation property on this class; only its raw value and recorded
        /// original change.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        [DataMember]
        public bool? Proceso_act_tarifa_auto { get { return _proceso_act_tarifa_auto; } set { if (_proceso_act_tarifa_auto != value) { _proceso_act_tarifa_auto = value; OnPropertyChanged("Proceso_act_tarifa_auto"); } } }
        private bool? _proceso_act_tarifa_auto;
        /// <summary>
        /// Written both directly and by FixupEmpresa; either way the old value is passed to
        /// RecordOriginalValue first, so moving Empresa from Codigo 5 to Codigo 7 records 5.
        /// </summary>
        [DataMember]
        public int? Fk_empresa_habitual { get { return _fk_empresa_habitual; } set { if (_fk_empresa_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual); _fk_empresa_habitual = value; OnPropertyChanged("Fk_empresa_habitual"); } } }
        private int? _fk_empresa_habitual;
        [DataMember]
        public bool Serie_rectificativa { get { return _serie_rectificativa; } set { if (_serie_rectificativa != value) { _serie_rectificativa = value; OnPropertyChanged("Serie_rectificativa"); } } }
        private bool _serie_rectificativa;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Lazily created collection; the getter attaches FixupCentros when it builds the list, and
        /// replacement lists are handed to SetCollection along with FixupCentros.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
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

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Reference equality, not Equals, decides whether anything happens, so assigning a
                // different but equal-looking Empresa object still runs the fixup.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    // _empresa already holds the new value here; FixupEmpresa reads it, and a
                    // re-entrant set to the same object stops at the guard above.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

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
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set { SetCollection(ref _liquidaciones, value, FixupLiquidaciones, "Liquidaciones"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Empresa to null goes through the setter, so FixupEmpresa removes this series
        /// from the company's list and nulls Fk_empresa_habitual; each collection is read through
        /// its getter, so none is null when Clear runs.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
            Empresa = null;
            Parametros.Clear();
            Liquidaciones.Clear();
        }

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
                    // A Centro added here has its Series_facturas_compra overwritten to this
                    // series even if it pointed at another.
                    item.Series_facturas_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // The ReferenceEquals test leaves an item alone when it was already handed to
                    // another series before leaving this list.
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                }
            }
            RecordCollectionChange("Centros", e);
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Nothing is removed when the previous company's list does not hold this series.
            if (previousValue != null && previousValue.Series_facturas_compra.Contains(this))
            {
                previousValue.Series_facturas_compra.Remove(this);
            }
            // With a company, join its list and copy Codigo into the foreign key; without one, the
            // foreign key becomes null, so clearing Empresa also clears Fk_empresa_habitual.
            if (Empresa != null)
            {
                Empresa.Series_facturas_compra.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else
            {
                Fk_empresa_habitual = null;
            }
            // Called last, once the company lists and Fk_empresa_habitual already reflect the new
            // value.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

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
                    // Same pattern as FixupCentros, targeting each Parametro's
                    // Series_facturas_compra.
                    item.Series_facturas_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    // Each Liquidacione added gets this series as its Series_facturas_compra;
                    // removal nulls it only if it still points here.
                    item.Series_facturas_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones", e);
        }

        #endregion
    }
}
