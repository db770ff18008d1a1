/*
 * Describes one bank account with its account codes, IBAN and SWIFT, credit-line amounts and
 * interest rates. It holds one Empresa reference and three collections: Empresas, Liquidaciones
 * and cartera_vencimientos. Changing the Empresa reference moves the account between the
 * Cuentas_banco_empresa collections of the old and new Empresa and copies Empresa.Codigo into
 * Fk_empresa. Each collection is created lazily with a CollectionChanged handler. That handler
 * points added items back at this account through their own reference property, detaches removed
 * items that still point here, and then logs the change. Every fixup does nothing while
 * IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Cuentas_banco_empresa : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key: CheckKeyChange runs before a differing value is stored, and string
        /// comparison is by value, so the same text in a new instance is ignored.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Entidad { get { return _entidad; } set { if (_entidad != value) { _entidad = value; OnPropertyChanged("Entidad"); } } }
        private string _entidad;
        [DataMember]
        public string Oficina { get { return _oficina; } set { if (_oficina != value) { _oficina = value; OnPropertyChanged("Oficina"); } } }
        private string _oficina;
        [DataMember]
        public string Digito_control { get { return _digito_control; } set { if (_digito_control != value) { _digito_control = value; OnPropertyChanged("Digito_control"); } } }
        private string _digito_control;
        [DataMember]
        public string Cuenta { get { return _cuenta; } set { if (_cuenta != value) { _cuenta = value; OnPropertyChanged("Cuenta"); } } }
        private string _cuenta;
        /// <summary>
        /// Like Fk_cuenta_contable2 and Fk_empresa, this passes the outgoing value to ChangeTracker
        /// before overwriting it. No navigation property here ever writes either account-code key,
        /// so they change only through direct assignment.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        /// <summary>
        /// Non-nullable, so a new instance starts at false and a change is raised only when the
        /// value flips.
        /// </summary>
        [DataMember]
        public bool Alta_automatica_n43 { get { return _alta_automatica_n43; } set { if (_alta_automatica_n43 != value) { _alta_automatica_n43 = value; OnPropertyChanged("Alta_automatica_n43"); } } }
        private bool _alta_automatica_n43;
        [DataMember]
        public DateTime? Fecha_apertura { get { return _fecha_apertura; } set { if (_fecha_apertura != value) { _fecha_apertura = value; OnPropertyChanged("Fecha_apertura"); } } }
        private DateTime? _fecha_apertura;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Iban { get { return _iban; } set { if (_iban != value) { _iban = value; OnPropertyChanged("Iban"); } } }
        private string _iban;
        [DataMember]
        public string Swift { get { return _swift; } set { if (_swift != value) { _swift = value; OnPropertyChanged("Swift"); } } }
        private string _swift;
        [DataMember]
        public string Fk_cuenta_contable2 { get { return _fk_cuenta_contable2; } set { if (_fk_cuenta_contable2 != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable2", _fk_cuenta_contable2); _fk_cuenta_contable2 = value; OnPropertyChanged("Fk_cuenta_contable2"); } } }
        private string _fk_cuenta_contable2;
        [DataMember]
        public string Sufijo_identificador_persona_sepa { get { return _sufijo_identificador_persona_sepa; } set { if (_sufijo_identificador_persona_sepa != value) { _sufijo_identificador_persona_sepa = value; OnPropertyChanged("Sufijo_identificador_persona_sepa"); } } }
        private string _sufijo_identificador_persona_sepa;
        [DataMember]
        public DateTime? Fecha_cierre { get { return _fecha_cierre; } set { if (_fecha_cierre != value) { _fecha_cierre = value; OnPropertyChanged("Fecha_cierre"); } } }
        private DateTime? _fecha_cierre;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public decimal? Importe_concedido_poliza { get { return _importe_concedido_poliza; } set { if (_importe_concedido_poliza != value) { _importe_concedido_poliza = value; OnPropertyChanged("Importe_concedido_poliza"); } } }
        private decimal? _importe_concedido_poliza;
        /// <summary>
        /// Nullable byte: accepted values run from 0 to 255, or null.
        /// </summary>
        [DataMember]
        public byte? Liquidacion_cada { get { return _liquidacion_cada; } set { if (_liquidacion_cada != value) { _liquidacion_cada = value; OnPropertyChanged("Liquidacion_cada"); } } }
        private byte? _liquidacion_cada;
        [DataMember]
        public decimal? Interes_corriente { get { return _interes_corriente; } set { if (_interes_corriente != value) { _interes_corriente = value; OnPropertyChanged("Interes_corriente"); } } }
        private decimal? _interes_corriente;
        [DataMember]
        public decimal? Interes_excedido { get { return _interes_excedido; } set { if (_interes_excedido != value) { _interes_excedido = value; OnPropertyChanged("Interes_excedido"); } } }
        private decimal? _interes_excedido;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reference-compared setter. The new value is stored before FixupEmpresa runs, because the
        /// fixup reads the new Empresa through the getter and gets only the previous one as its
        /// argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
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
        /// Created on first read and subscribed to FixupEmpresas at that moment, so items added
        /// later through the getter always run the fixup. This collection is linked through each
        /// Empresa's Cuentas_banco_empresa1, not through the Cuentas_banco_empresa collection that
        /// the Empresa reference uses.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Empresa> Empresas
        {
            get
            {
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresa>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            // Replacing the whole collection goes through SetCollection, which is given the same
            // handler and name as the lazy path.
            set { SetCollection(ref _empresas, value, FixupEmpresas, "Empresas"); }
        }
        private TrackableCollection<Empresa> _empresas;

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

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set { SetCollection(ref _cartera_vencimientos, value, Fixupcartera_vencimientos, "cartera_vencimientos"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// The Empresa reference is cleared through its setter, so the fixup removes this account
        /// from that Empresa's list and sets Fk_empresa to null. Each collection is then emptied.
        /// The collection handlers act only on NewItems and OldItems, so an event carrying neither
        /// reaches only RecordCollectionChange.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
            Empresas.Clear();
            Liquidaciones.Clear();
            cartera_vencimientos.Clear();
        }

        /// <summary>
        /// While deserializing, this returns without touching collections, Fk_empresa or the
        /// reference log.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Cuentas_banco_empresa.Contains(this))
            {
                previousValue.Cuentas_banco_empresa.Remove(this);
            }
            if (Empresa != null)
            {
                // For an Empresa whose Codigo is 7, this account joins that Empresa's
                // Cuentas_banco_empresa list and Fk_empresa becomes 7. Clearing the reference sets
                // Fk_empresa to null.
                Empresa.Cuentas_banco_empresa.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Keeps each Empresa's Cuentas_banco_empresa1 in step with membership in this collection.
        /// Added items are pointed at this account even if they were pointed at another one before.
        /// </summary>
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Empresa item in e.NewItems)
                {
                    item.Cuentas_banco_empresa1 = this;
                }
            }
            // A removed item is detached only if it still points here. If it was already
            // reassigned to account B before being removed from A, B's link survives.
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Cuentas_banco_empresa1, this))
                    {
                        item.Cuentas_banco_empresa1 = null;
                    }
                }
            }
            // Logged after the back-references have been adjusted, with the original event
            // arguments.
            RecordCollectionChange("Empresas", e);
        }

        /// <summary>
        /// Same pattern as FixupEmpresas, but for Liquidaciones through each item's
        /// Cuentas_banco_empresa property.
        /// </summary>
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
                    item.Cuentas_banco_empresa = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // This check keeps a settlement that has already moved to another account from
                    // being unlinked from it.
                    if (ReferenceEquals(item.Cuentas_banco_empresa, this))
                    {
                        item.Cuentas_banco_empresa = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones", e);
        }

        /// <summary>
        /// Same pattern for cartera_vencimientos. Every collection change, including one with no
        /// new or old items, still reaches RecordCollectionChange unless deserializing.
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Cuentas_banco_empresa = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Cuentas_banco_empresa, this))
                    {
                        item.Cuentas_banco_empresa = null;
                    }
                }
            }
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
