/*
 * Holds a series row with many primitive settings and links to one Empresa, two Centro
 * collections, three Parametro collections and one Persona collection. Each collection has its own
 * handler that writes a distinct back-reference on the item: Centros pairs with
 * Series_facturas_venta and Centros1 with Series_facturas_venta1, while Parametros, Parametros1
 * and Parametros2 pair with Series_facturas_venta, Series_facturas_venta1 and
 * Series_facturas_venta2. Assigning Empresa moves this series between companies'
 * Series_facturas_venta lists and copies Empresa.Codigo into Fk_empresa_habitual. All fixups do
 * nothing while IsDeserializing and otherwise report to the tracking base.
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
    [KnownType(typeof(Persona))]
    public partial class Series_facturas_venta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key setter calls CheckKeyChange while the old value is still in _serie; assigning
        /// the same text changes nothing.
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
        /// Serie_rectificativa and No_integrar are plain bools defaulting to false; Cerrada below
        /// is bool? and can also be null.
        /// </summary>
        [DataMember]
        public bool Serie_rectificativa { get { return _serie_rectificativa; } set { if (_serie_rectificativa != value) { _serie_rectificativa = value; OnPropertyChanged("Serie_rectificativa"); } } }
        private bool _serie_rectificativa;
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
        /// Fk_cuenta_contable has no navigation property on this class; its setter records the
        /// previous value through ChangeTracker before replacing it, unlike plain string fields
        /// such as Serie_sage or Serie_icg, which only notify.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        [DataMember]
        public bool? No_sumar_a_vencimientos_pendientes { get { return _no_sumar_a_vencimientos_pendientes; } set { if (_no_sumar_a_vencimientos_pendientes != value) { _no_sumar_a_vencimientos_pendientes = value; OnPropertyChanged("No_sumar_a_vencimientos_pendientes"); } } }
        private bool? _no_sumar_a_vencimientos_pendientes;
        [DataMember]
        public bool? Factura_resumen_tpv { get { return _factura_resumen_tpv; } set { if (_factura_resumen_tpv != value) { _factura_resumen_tpv = value; OnPropertyChanged("Factura_resumen_tpv"); } } }
        private bool? _factura_resumen_tpv;
        [DataMember]
        public string Serie_sage { get { return _serie_sage; } set { if (_serie_sage != value) { _serie_sage = value; OnPropertyChanged("Serie_sage"); } } }
        private string _serie_sage;
        [DataMember]
        public string Canal_sage { get { return _canal_sage; } set { if (_canal_sage != value) { _canal_sage = value; OnPropertyChanged("Canal_sage"); } } }
        private string _canal_sage;
        [DataMember]
        public string Serie_icg { get { return _serie_icg; } set { if (_serie_icg != value) { _serie_icg = value; OnPropertyChanged("Serie_icg"); } } }
        private string _serie_icg;
        /// <summary>
        /// Kept in step with Empresa by FixupEmpresa: assigning a company with Codigo 12 sets this
        /// to 12, and clearing Empresa sets it to null, each time recording the old value first.
        /// </summary>
        [DataMember]
        public int? Fk_empresa_habitual { get { return _fk_empresa_habitual; } set { if (_fk_empresa_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual); _fk_empresa_habitual = value; OnPropertyChanged("Fk_empresa_habitual"); } } }
        private int? _fk_empresa_habitual;
        /// <summary>
        /// Nullable flag, so null, false and true are three distinct states; like the other non-key
        /// flags it records no original value.
        /// </summary>
        [DataMember]
        public bool? Verifactu_no_enviar { get { return _verifactu_no_enviar; } set { if (_verifactu_no_enviar != value) { _verifactu_no_enviar = value; OnPropertyChanged("Verifactu_no_enviar"); } } }
        private bool? _verifactu_no_enviar;
        [DataMember]
        public string Concepto_contable_agricoop { get { return _concepto_contable_agricoop; } set { if (_concepto_contable_agricoop != value) { _concepto_contable_agricoop = value; OnPropertyChanged("Concepto_contable_agricoop"); } } }
        private string _concepto_contable_agricoop;
        [DataMember]
        public string Cuenta_articulo_comodines { get { return _cuenta_articulo_comodines; } set { if (_cuenta_articulo_comodines != value) { _cuenta_articulo_comodines = value; OnPropertyChanged("Cuenta_articulo_comodines"); } } }
        private string _cuenta_articulo_comodines;
        [DataMember]
        public bool? Integrar_con_serie_tiquets { get { return _integrar_con_serie_tiquets; } set { if (_integrar_con_serie_tiquets != value) { _integrar_con_serie_tiquets = value; OnPropertyChanged("Integrar_con_serie_tiquets"); } } }
        private bool? _integrar_con_serie_tiquets;
        [DataMember]
        public bool? Imprimir_por_impresora_tpv { get { return _imprimir_por_impresora_tpv; } set { if (_imprimir_por_impresora_tpv != value) { _imprimir_por_impresora_tpv = value; OnPropertyChanged("Imprimir_por_impresora_tpv"); } } }
        private bool? _imprimir_por_impresora_tpv;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Centros and Centros1 hold the same item type but are separate relationships, each with
        /// its own handler and back-reference property on Centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    // Built on first access with FixupCentros attached, so the handler is wired
                    // once for each collection this getter creates.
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
        public TrackableCollection<Centro> Centros1
        {
            get
            {
                if (_centros1 == null)
                {
                    _centros1 = new TrackableCollection<Centro>();
                    _centros1.CollectionChanged += FixupCentros1;
                }
                return _centros1;
            }
            // Replacement lists go through SetCollection with FixupCentros1 and the name Centros1,
            // keeping them on the second relationship.
            set { SetCollection(ref _centros1, value, FixupCentros1, "Centros1"); }
        }
        private TrackableCollection<Centro> _centros1;

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Only a different object runs the fixup; reassigning the same instance does
                // nothing, not even a notification.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // Assigned before FixupEmpresa so the fixup reads the new company, and a
                    // re-entrant set to the same object stops at the guard.
                    _empresa = value;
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

        /// <summary>
        /// Second of three Parametro relationships; items added here get Series_facturas_venta1,
        /// not Series_facturas_venta.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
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

        /// <summary>
        /// Third Parametro relationship, paired with each item's Series_facturas_venta2 through
        /// FixupParametros2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            get
            {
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

        /// <summary>
        /// Persona items link back through Persona.Series_facturas_venta, written by FixupPersonas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set { SetCollection(ref _personas, value, FixupPersonas, "Personas"); }
        }
        private TrackableCollection<Persona> _personas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clears all seven navigation members; Empresa goes through its setter so the company list
        /// and Fk_empresa_habitual are updated, and each collection getter creates its list if it
        /// was null before Clear.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
            Centros1.Clear();
            Empresa = null;
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Personas.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning early while IsDeserializing leaves items being read with whatever
            // back-reference they arrived with and records no change.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // Adding c here sets c.Series_facturas_venta to this series, replacing any
                    // earlier series it pointed at.
                    item.Series_facturas_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // Detach only if c still points here; if c was moved to another series first,
                    // that link survives this removal.
                    if (ReferenceEquals(item.Series_facturas_venta, this))
                    {
                        item.Series_facturas_venta = null;
                    }
                }
            }
            // Recorded under the name Centros, after both passes over new and old items.
            RecordCollectionChange("Centros", e);
        }

        private void FixupCentros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // Writes Series_facturas_venta1, the back-reference for this second
                    // relationship, leaving Series_facturas_venta untouched.
                    item.Series_facturas_venta1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // Same ownership test as FixupCentros but on Series_facturas_venta1, so the
                    // two relationships never clear each other's link.
                    if (ReferenceEquals(item.Series_facturas_venta1, this))
                    {
                        item.Series_facturas_venta1 = null;
                    }
                }
            }
            RecordCollectionChange("Centros1", e);
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Skip removal when the old company's list no longer holds this series.
            if (previousValue != null && previousValue.Series_facturas_venta.Contains(this))
            {
                previousValue.Series_facturas_venta.Remove(this);
            }
            if (Empresa != null)
            {
                // Joining the new company's list and copying its Codigo happen before
                // RecordReferenceChange, so the key already matches when the reference change is
                // reported.
                Empresa.Series_facturas_venta.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else
            {
                // A null Empresa leaves no company, so the foreign key is nulled as well.
                Fk_empresa_habitual = null;
            }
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
                    // A Parametro added to Parametros points its Series_facturas_venta here; its
                    // Series_facturas_venta1 and Series_facturas_venta2 are untouched.
                    item.Series_facturas_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta, this))
                    {
                        item.Series_facturas_venta = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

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
                    // Example: adding p to Parametros1 sets p.Series_facturas_venta1 to this, so p
                    // can sit in Parametros of one series and Parametros1 of another at once.
                    item.Series_facturas_venta1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta1, this))
                    {
                        item.Series_facturas_venta1 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros1", e);
        }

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
                    // Parametros2 writes the third back-reference, Series_facturas_venta2.
                    item.Series_facturas_venta2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Cleared only while it still references this series.
                    if (ReferenceEquals(item.Series_facturas_venta2, this))
                    {
                        item.Series_facturas_venta2 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros2", e);
        }

        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Each added Persona gets this series as its Series_facturas_venta.
                    item.Series_facturas_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // A Persona already reassigned elsewhere keeps its new series when it leaves
                    // this list.
                    if (ReferenceEquals(item.Series_facturas_venta, this))
                    {
                        item.Series_facturas_venta = null;
                    }
                }
            }
            // Reported under Personas regardless of whether any item needed a back-reference
            // change.
            RecordCollectionChange("Personas", e);
        }

        #endregion
    }
}
