/*
 * Represents an address belonging to a person as a self-tracking entity. It has many plain fields,
 * four foreign-key values whose original values are recorded, two references (Pais1 and Persona)
 * and six child collections arranged in pairs. Setting Pais1 copies the country's Id_isonum into
 * fk_pais. Setting Persona moves this address between the persons' Personas_direcciones
 * collections and copies the person's Codigo into Codigo_persona. In each pair, both collections
 * hold items of the same type but set a different back-reference: the unsuffixed collection sets
 * Personas_direcciones and the "1" collection sets Personas_direcciones1. Every fixup returns
 * early while IsDeserializing is set and finishes by recording the change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Liquidacione))]
    public partial class Personas_direcciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, and the only property in this class guarded by CheckKeyChange.
        /// </summary>
        [DataMember]
        public Guid Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private Guid _codigo;
        /// <summary>
        /// Codigo_persona is overwritten by FixupPersona whenever Persona is assigned outside
        /// deserialization. Setting Codigo_persona directly leaves the Persona reference unchanged,
        /// and its old value is not recorded.
        /// </summary>
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Via_publica { get { return _via_publica; } set { if (_via_publica != value) { _via_publica = value; OnPropertyChanged("Via_publica"); } } }
        private string _via_publica;
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        [DataMember]
        public string Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private string _numero;
        [DataMember]
        public string Piso { get { return _piso; } set { if (_piso != value) { _piso = value; OnPropertyChanged("Piso"); } } }
        private string _piso;
        [DataMember]
        public string Puerta { get { return _puerta; } set { if (_puerta != value) { _puerta = value; OnPropertyChanged("Puerta"); } } }
        private string _puerta;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Comarca { get { return _comarca; } set { if (_comarca != value) { _comarca = value; OnPropertyChanged("Comarca"); } } }
        private string _comarca;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        /// <summary>
        /// Pais is an independent string. No code in this class links it to fk_pais or to the Pais1
        /// reference.
        /// </summary>
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        /// <summary>
        /// Fiscal_habitual, Envio_habitual and Predeterminada are independent flags. None of the
        /// setters in this class changes the flags on this address or on the person's other
        /// addresses.
        /// </summary>
        [DataMember]
        public bool Fiscal_habitual { get { return _fiscal_habitual; } set { if (_fiscal_habitual != value) { _fiscal_habitual = value; OnPropertyChanged("Fiscal_habitual"); } } }
        private bool _fiscal_habitual;
        [DataMember]
        public bool Envio_habitual { get { return _envio_habitual; } set { if (_envio_habitual != value) { _envio_habitual = value; OnPropertyChanged("Envio_habitual"); } } }
        private bool _envio_habitual;
        [DataMember]
        public bool Predeterminada { get { return _predeterminada; } set { if (_predeterminada != value) { _predeterminada = value; OnPropertyChanged("Predeterminada"); } } }
        private bool _predeterminada;
        /// <summary>
        /// fk_comarca, fk_provincia, fk_pais and fk_municipio each pass the value being replaced to
        /// ChangeTracker.RecordOriginalValue before assigning. Of these four, only fk_pais is also
        /// kept in step with a navigation property here.
        /// </summary>
        [DataMember]
        public string fk_comarca { get { return _fk_comarca; } set { if (_fk_comarca != value) { ChangeTracker.RecordOriginalValue("fk_comarca", _fk_comarca); _fk_comarca = value; OnPropertyChanged("fk_comarca"); } } }
        private string _fk_comarca;
        [DataMember]
        public string fk_provincia { get { return _fk_provincia; } set { if (_fk_provincia != value) { ChangeTracker.RecordOriginalValue("fk_provincia", _fk_provincia); _fk_provincia = value; OnPropertyChanged("fk_provincia"); } } }
        private string _fk_provincia;
        /// <summary>
        /// The comparison on a nullable value treats null against null as equal, so re-assigning
        /// null records no original value and raises no notification.
        /// </summary>
        [DataMember]
        public short? fk_pais { get { return _fk_pais; } set { if (_fk_pais != value) { ChangeTracker.RecordOriginalValue("fk_pais", _fk_pais); _fk_pais = value; OnPropertyChanged("fk_pais"); } } }
        private short? _fk_pais;
        [DataMember]
        public Guid? fk_municipio { get { return _fk_municipio; } set { if (_fk_municipio != value) { ChangeTracker.RecordOriginalValue("fk_municipio", _fk_municipio); _fk_municipio = value; OnPropertyChanged("fk_municipio"); } } }
        private Guid? _fk_municipio;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        [DataMember]
        public string Telefono { get { return _telefono; } set { if (_telefono != value) { _telefono = value; OnPropertyChanged("Telefono"); } } }
        private string _telefono;
        [DataMember]
        public string email { get { return _email; } set { if (_email != value) { _email = value; OnPropertyChanged("email"); } } }
        private string _email;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Direccion2 { get { return _direccion2; } set { if (_direccion2 != value) { _direccion2 = value; OnPropertyChanged("Direccion2"); } } }
        private string _direccion2;
        [DataMember]
        public string Descripcion2 { get { return _descripcion2; } set { if (_descripcion2 != value) { _descripcion2 = value; OnPropertyChanged("Descripcion2"); } } }
        private string _descripcion2;
        [DataMember]
        public string Warehouse { get { return _warehouse; } set { if (_warehouse != value) { _warehouse = value; OnPropertyChanged("Warehouse"); } } }
        private string _warehouse;
        [DataMember]
        public string Rc { get { return _rc; } set { if (_rc != value) { _rc = value; OnPropertyChanged("Rc"); } } }
        private string _rc;
        [DataMember]
        public byte? Tipo_direccion { get { return _tipo_direccion; } set { if (_tipo_direccion != value) { _tipo_direccion = value; OnPropertyChanged("Tipo_direccion"); } } }
        private byte? _tipo_direccion;
        [DataMember]
        public string Vat { get { return _vat; } set { if (_vat != value) { _vat = value; OnPropertyChanged("Vat"); } } }
        private string _vat;
        [DataMember]
        public bool Inactiva { get { return _inactiva; } set { if (_inactiva != value) { _inactiva = value; OnPropertyChanged("Inactiva"); } } }
        private bool _inactiva;
        [DataMember]
        public bool? Dir_postal_facturas { get { return _dir_postal_facturas; } set { if (_dir_postal_facturas != value) { _dir_postal_facturas = value; OnPropertyChanged("Dir_postal_facturas"); } } }
        private bool? _dir_postal_facturas;
        [DataMember]
        public string Id_auxiliar { get { return _id_auxiliar; } set { if (_id_auxiliar != value) { _id_auxiliar = value; OnPropertyChanged("Id_auxiliar"); } } }
        private string _id_auxiliar;
        [DataMember]
        public string Codigo_chep { get { return _codigo_chep; } set { if (_codigo_chep != value) { _codigo_chep = value; OnPropertyChanged("Codigo_chep"); } } }
        private string _codigo_chep;
        [DataMember]
        public int? Id_numero { get { return _id_numero; } set { if (_id_numero != value) { _id_numero = value; OnPropertyChanged("Id_numero"); } } }
        private int? _id_numero;
        [DataMember]
        public string Codigos_ean { get { return _codigos_ean; } set { if (_codigos_ean != value) { _codigos_ean = value; OnPropertyChanged("Codigos_ean"); } } }
        private string _codigos_ean;
        /// <summary>
        /// Estado, Fecha_estado and Usuario_estado are set independently. None of these setters
        /// updates the other two.
        /// </summary>
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        [DataMember]
        public DateTime? Fecha_estado { get { return _fecha_estado; } set { if (_fecha_estado != value) { _fecha_estado = value; OnPropertyChanged("Fecha_estado"); } } }
        private DateTime? _fecha_estado;
        [DataMember]
        public string Usuario_estado { get { return _usuario_estado; } set { if (_usuario_estado != value) { _usuario_estado = value; OnPropertyChanged("Usuario_estado"); } } }
        private string _usuario_estado;
        [DataMember]
        public string Gln_receptor_mercancia { get { return _gln_receptor_mercancia; } set { if (_gln_receptor_mercancia != value) { _gln_receptor_mercancia = value; OnPropertyChanged("Gln_receptor_mercancia"); } } }
        private string _gln_receptor_mercancia;
        [DataMember]
        public string Bloque { get { return _bloque; } set { if (_bloque != value) { _bloque = value; OnPropertyChanged("Bloque"); } } }
        private string _bloque;
        [DataMember]
        public string Escalera { get { return _escalera; } set { if (_escalera != value) { _escalera = value; OnPropertyChanged("Escalera"); } } }
        private string _escalera;
        [DataMember]
        public string Horario_entrega { get { return _horario_entrega; } set { if (_horario_entrega != value) { _horario_entrega = value; OnPropertyChanged("Horario_entrega"); } } }
        private string _horario_entrega;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Pais Pais1
        {
            get { return _pais1; }
            set
            {
                // Re-assigning the same Pais instance does nothing. Otherwise the field is stored
                // before FixupPais1, so the fixup reads the new value through the property.
                if (!ReferenceEquals(_pais1, value))
                {
                    var previousValue = _pais1;
                    _pais1 = value;
                    FixupPais1(previousValue);
                    OnNavigationPropertyChanged("Pais1");
                }
            }
        }
        private Pais _pais1;

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    // Keeping the old value lets FixupPersona remove this address from the
                    // previous person's collection after the field already holds the new person.
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                // Lazy creation subscribes FixupAlb_compra before the collection is handed out.
                // The other five collections follow the same pattern, each with its own handler.
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            // SetCollection is given the same handler and property name that the getter uses.
            set { SetCollection(ref _alb_compra, value, FixupAlb_compra, "Alb_compra"); }
        }
        private TrackableCollection<Alb_compra> _alb_compra;

        /// <summary>
        /// Alb_compra1 holds the same item type as Alb_compra, but its handler sets the items'
        /// Personas_direcciones1 instead. Which of the two collections an item is added to
        /// therefore decides which of its two references points at this address.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra1
        {
            get
            {
                if (_alb_compra1 == null)
                {
                    _alb_compra1 = new TrackableCollection<Alb_compra>();
                    _alb_compra1.CollectionChanged += FixupAlb_compra1;
                }
                return _alb_compra1;
            }
            set { SetCollection(ref _alb_compra1, value, FixupAlb_compra1, "Alb_compra1"); }
        }
        private TrackableCollection<Alb_compra> _alb_compra1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                if (_fac_compra == null)
                {
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set { SetCollection(ref _fac_compra, value, FixupFac_compra, "Fac_compra"); }
        }
        private TrackableCollection<Fac_compra> _fac_compra;

        /// <summary>
        /// Like Alb_compra1, this collection links its Fac_compra items through
        /// Personas_direcciones1 rather than Personas_direcciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra1
        {
            get
            {
                if (_fac_compra1 == null)
                {
                    _fac_compra1 = new TrackableCollection<Fac_compra>();
                    _fac_compra1.CollectionChanged += FixupFac_compra1;
                }
                return _fac_compra1;
            }
            set { SetCollection(ref _fac_compra1, value, FixupFac_compra1, "Fac_compra1"); }
        }
        private TrackableCollection<Fac_compra> _fac_compra1;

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

        /// <summary>
        /// This collection links its Liquidacione items through Personas_direcciones1, while
        /// Liquidaciones uses Personas_direcciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones1
        {
            get
            {
                if (_liquidaciones1 == null)
                {
                    _liquidaciones1 = new TrackableCollection<Liquidacione>();
                    _liquidaciones1.CollectionChanged += FixupLiquidaciones1;
                }
                return _liquidaciones1;
            }
            set { SetCollection(ref _liquidaciones1, value, FixupLiquidaciones1, "Liquidaciones1"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Outside deserialization, the two references are cleared through their setters, so
        /// FixupPais1 sets fk_pais to null and FixupPersona detaches this address from its person
        /// and sets Codigo_persona to null. Each Clear call goes through a getter, so any
        /// collection that was never read is first created empty.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Pais1 = null;
            Persona = null;
            Alb_compra.Clear();
            Alb_compra1.Clear();
            Fac_compra.Clear();
            Fac_compra1.Clear();
            Liquidaciones.Clear();
            Liquidaciones1.Clear();
        }

        /// <summary>
        /// Only fk_pais is kept in step; the Pais object itself is not modified. Example: assigning
        /// a Pais whose Id_isonum is 5 sets fk_pais to 5 and records the previous fk_pais as its
        /// original value. Assigning null afterwards sets fk_pais to null and records 5.
        /// </summary>
        private void FixupPais1(Pais previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Pais1 != null)
            {
                fk_pais = Pais1.Id_isonum;
            }
            else
            {
                fk_pais = null;
            }
            RecordReferenceChange("Pais1", previousValue, Pais1);
        }

        /// <summary>
        /// This address is removed from the old person only if it is still in that person's
        /// Personas_direcciones. Example: moving it from person A to person B removes it from A's
        /// collection, adds it to B's collection and sets Codigo_persona to B's Codigo. Setting
        /// Persona to null only removes it from A and sets Codigo_persona to null.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Personas_direcciones.Contains(this))
            {
                previousValue.Personas_direcciones.Remove(this);
            }
            if (Persona != null)
            {
                Persona.Personas_direcciones.Add(this);
                Codigo_persona = Persona.Codigo;
            }
            else
            {
                Codigo_persona = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        /// <summary>
        /// Added items get Personas_direcciones set to this address. A removed item loses that
        /// reference only if it still refers to this instance, so an item already reassigned to
        /// another address keeps its new link.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Personas_direcciones = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
                }
            }
            // The change is recorded once, after both loops, under the collection's property name,
            // whether the event added items, removed them or did both.
            RecordCollectionChange("Alb_compra", e);
        }

        /// <summary>
        /// Same as FixupAlb_compra, except that it maintains Personas_direcciones1 and records the
        /// change under "Alb_compra1". Swapping the two handlers would link items through the wrong
        /// reference.
        /// </summary>
        private void FixupAlb_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Personas_direcciones1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra1", e);
        }

        /// <summary>
        /// Applies the same add and remove rules to Fac_compra items through their
        /// Personas_direcciones reference.
        /// </summary>
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Personas_direcciones = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra", e);
        }

        /// <summary>
        /// Fac_compra items in this collection are linked through Personas_direcciones1, and the
        /// change is recorded as "Fac_compra1".
        /// </summary>
        private void FixupFac_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Personas_direcciones1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra1", e);
        }

        /// <summary>
        /// Applies the same add and remove rules to Liquidacione items through their
        /// Personas_direcciones reference.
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
                    item.Personas_direcciones = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones", e);
        }

        /// <summary>
        /// Liquidacione items in this collection are linked through Personas_direcciones1, and the
        /// change is recorded as "Liquidaciones1".
        /// </summary>
        private void FixupLiquidaciones1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Personas_direcciones1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones1", e);
        }

        #endregion
    }
}
