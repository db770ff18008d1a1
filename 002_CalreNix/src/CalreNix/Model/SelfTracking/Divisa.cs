/*
 * Entity keyed by a short Codigo holding names, several decimal-place counts and an ISO4217
 * string, and owning three collections. Liquidaciones, Parametros and cartera_vencimientos are
 * each created lazily by their getter and wired to their own fixup handler, which points added
 * items back at this Divisa, unhooks removed ones that still point here, and then records the
 * change. Parametro items are linked through their Divisa1 property, the other two kinds through
 * Divisa. ClearNavigationProperties empties all three, and the KnownType attributes name the item
 * types for the data-contract serializer.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Divisa : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Descripcion_breve { get { return _descripcion_breve; } set { if (_descripcion_breve != value) { _descripcion_breve = value; OnPropertyChanged("Descripcion_breve"); } } }
        private string _descripcion_breve;
        /// <summary>
        /// The Decimales_ fields are byte?, so each holds null or a count from 0 to 255; nothing in
        /// this class applies them to any amount.
        /// </summary>
        [DataMember]
        public byte? Decimales_precio { get { return _decimales_precio; } set { if (_decimales_precio != value) { _decimales_precio = value; OnPropertyChanged("Decimales_precio"); } } }
        private byte? _decimales_precio;
        [DataMember]
        public byte? Decimales_importes { get { return _decimales_importes; } set { if (_decimales_importes != value) { _decimales_importes = value; OnPropertyChanged("Decimales_importes"); } } }
        private byte? _decimales_importes;
        [DataMember]
        public byte? Decimales_total_doc { get { return _decimales_total_doc; } set { if (_decimales_total_doc != value) { _decimales_total_doc = value; OnPropertyChanged("Decimales_total_doc"); } } }
        private byte? _decimales_total_doc;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public byte? Decimales_pvp { get { return _decimales_pvp; } set { if (_decimales_pvp != value) { _decimales_pvp = value; OnPropertyChanged("Decimales_pvp"); } } }
        private byte? _decimales_pvp;
        /// <summary>
        /// ISO4217 is free text: the setter does not check the three-letter format that standard
        /// uses.
        /// </summary>
        [DataMember]
        public string ISO4217 { get { return _iSO4217; } set { if (_iSO4217 != value) { _iSO4217 = value; OnPropertyChanged("ISO4217"); } } }
        private string _iSO4217;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // The handler is attached once, when the field is first filled, so additions made
                // through this collection run FixupLiquidaciones.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            // Replacement goes through SetCollection with the same handler and the property name
            // used when recording changes.
            set { SetCollection(ref _liquidaciones, value, FixupLiquidaciones, "Liquidaciones"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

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
        /// Each property read here creates its collection if not yet made, so none of the three
        /// Clear calls meets null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidaciones.Clear();
            Parametros.Clear();
            cartera_vencimientos.Clear();
        }

        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, each of the three handlers returns before touching items,
            // leaving references as the serializer built them.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Setting each added item's Divisa to this instance means adding to the collection
                // alone is enough to link both sides.
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Divisa = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // Only items still pointing at this Divisa are cleared: an item already moved
                    // to another Divisa before the removal event keeps its new link.
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                }
            }
            // Called last, after the items are fixed, with the event arguments passed through
            // unchanged.
            RecordCollectionChange("Liquidaciones", e);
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
                    // Parametro uses Divisa1 as its back-reference, so this handler sets and
                    // clears Divisa1 rather than a Divisa property.
                    item.Divisa1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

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
                    // Same steps as the other two handlers, linking through
                    // cartera_vencimientos.Divisa.
                    item.Divisa = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                }
            }
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
