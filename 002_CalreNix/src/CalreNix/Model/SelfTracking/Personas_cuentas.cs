/*
 * Represents a person's bank account as a self-tracking entity with account fields, a reference to
 * an Entidades_bancarias object and two child collections. Assigning Entidades_bancarias runs
 * FixupEntidades_bancarias, which copies that object's Codigo into Entidad or clears Entidad. Both
 * Liquidaciones and cartera_vencimientos are created lazily with a CollectionChanged handler
 * already attached. Those handlers point each added item's Personas_cuentas at this account and
 * detach removed items that still point here. Every fixup returns at once while IsDeserializing is
 * set, and otherwise ends by recording the change under the property's name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Entidades_bancarias))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Personas_cuentas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, and the only property in this class that calls CheckKeyChange, which
        /// it does before the new value is stored.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        /// <summary>
        /// Codigo_persona has no navigation property in this class. It is neither recorded as an
        /// original value nor written by any fixup here.
        /// </summary>
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        /// <summary>
        /// Entidad is also written by FixupEntidades_bancarias. Assigning Entidad directly does not
        /// change the Entidades_bancarias reference.
        /// </summary>
        [DataMember]
        public string Entidad { get { return _entidad; } set { if (_entidad != value) { _entidad = value; OnPropertyChanged("Entidad"); } } }
        private string _entidad;
        [DataMember]
        public string Oficina { get { return _oficina; } set { if (_oficina != value) { _oficina = value; OnPropertyChanged("Oficina"); } } }
        private string _oficina;
        [DataMember]
        public string Dc { get { return _dc; } set { if (_dc != value) { _dc = value; OnPropertyChanged("Dc"); } } }
        private string _dc;
        [DataMember]
        public string Cuenta { get { return _cuenta; } set { if (_cuenta != value) { _cuenta = value; OnPropertyChanged("Cuenta"); } } }
        private string _cuenta;
        [DataMember]
        public string Iban { get { return _iban; } set { if (_iban != value) { _iban = value; OnPropertyChanged("Iban"); } } }
        private string _iban;
        [DataMember]
        public bool Predeterminada { get { return _predeterminada; } set { if (_predeterminada != value) { _predeterminada = value; OnPropertyChanged("Predeterminada"); } } }
        private bool _predeterminada;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool Sepa_19_adeudos { get { return _sepa_19_adeudos; } set { if (_sepa_19_adeudos != value) { _sepa_19_adeudos = value; OnPropertyChanged("Sepa_19_adeudos"); } } }
        private bool _sepa_19_adeudos;
        [DataMember]
        public bool Sepa_34_transferencias { get { return _sepa_34_transferencias; } set { if (_sepa_34_transferencias != value) { _sepa_34_transferencias = value; OnPropertyChanged("Sepa_34_transferencias"); } } }
        private bool _sepa_34_transferencias;
        [DataMember]
        public bool Sepa_58 { get { return _sepa_58; } set { if (_sepa_58 != value) { _sepa_58 = value; OnPropertyChanged("Sepa_58"); } } }
        private bool _sepa_58;
        [DataMember]
        public string Cuenta_seccion_credito { get { return _cuenta_seccion_credito; } set { if (_cuenta_seccion_credito != value) { _cuenta_seccion_credito = value; OnPropertyChanged("Cuenta_seccion_credito"); } } }
        private string _cuenta_seccion_credito;
        [DataMember]
        public string Bic { get { return _bic; } set { if (_bic != value) { _bic = value; OnPropertyChanged("Bic"); } } }
        private string _bic;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Entidades_bancarias Entidades_bancarias
        {
            get { return _entidades_bancarias; }
            set
            {
                // Comparing by reference makes re-assigning the same instance a no-op. Otherwise
                // the field is stored before the fixup, so the fixup sees the new value through
                // the property and the old one through previousValue.
                if (!ReferenceEquals(_entidades_bancarias, value))
                {
                    var previousValue = _entidades_bancarias;
                    _entidades_bancarias = value;
                    FixupEntidades_bancarias(previousValue);
                    OnNavigationPropertyChanged("Entidades_bancarias");
                }
            }
        }
        private Entidades_bancarias _entidades_bancarias;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // The first read builds the collection and subscribes FixupLiquidaciones before
                // returning it, so the handler is in place before any caller can add items.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            // Replacing the whole collection goes through SetCollection, which receives the same
            // handler and property name that the getter uses.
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
        /// Assigning null to Entidades_bancarias runs its fixup, which clears Entidad. The two
        /// Clear calls go through the getters, so a collection that was never read is first created
        /// empty.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Entidades_bancarias = null;
            Liquidaciones.Clear();
            cartera_vencimientos.Clear();
        }

        /// <summary>
        /// Only Entidad is kept in step, and the Entidades_bancarias object's own members are not
        /// touched. Example: assigning an object whose Codigo is "X" sets Entidad to "X", and
        /// assigning null sets Entidad to null.
        /// </summary>
        private void FixupEntidades_bancarias(Entidades_bancarias previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Entidades_bancarias != null)
            {
                Entidad = Entidades_bancarias.Codigo;
            }
            else
            {
                Entidad = null;
            }
            RecordReferenceChange("Entidades_bancarias", previousValue, Entidades_bancarias);
        }

        /// <summary>
        /// Added items are pointed at this account. A removed item is detached only when its
        /// Personas_cuentas is still this instance. Example: if a Liquidacione was reassigned to
        /// account B before being removed from this collection, its reference to B survives.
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
                    item.Personas_cuentas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_cuentas, this))
                    {
                        item.Personas_cuentas = null;
                    }
                }
            }
            // Recording happens after both loops, so an event that both adds and removes items is
            // recorded once.
            RecordCollectionChange("Liquidaciones", e);
        }

        /// <summary>
        /// Follows the same rules as FixupLiquidaciones, but for cartera_vencimientos items, and
        /// records the change under "cartera_vencimientos".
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
                    item.Personas_cuentas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_cuentas, this))
                    {
                        item.Personas_cuentas = null;
                    }
                }
            }
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
