/*
 * Keeps a Porte record and its three one-to-many links, Alb_compra, Fac_compra and Liquidaciones,
 * consistent from both sides. Each getter creates its collection lazily and subscribes a fixup
 * handler to it. When an item is added, the handler points the item's Porte1 back at this Porte;
 * when an item is removed, the handler clears Porte1 only if it still points here. Each handler
 * then reports the change to RecordCollectionChange under the property's name. Every handler does
 * nothing while IsDeserializing is true, so an incoming graph is not rewired.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Liquidacione))]
    public partial class Porte : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, and CheckKeyChange runs before the new code is stored. String !=
        /// compares contents, so assigning an equal string from another source is not treated as a
        /// change.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Abreviatura_aragones { get { return _abreviatura_aragones; } set { if (_abreviatura_aragones != value) { _abreviatura_aragones = value; OnPropertyChanged("Abreviatura_aragones"); } } }
        private string _abreviatura_aragones;
        [DataMember]
        public string Codigo_sage { get { return _codigo_sage; } set { if (_codigo_sage != value) { _codigo_sage = value; OnPropertyChanged("Codigo_sage"); } } }
        private string _codigo_sage;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember lets DataContractSerializer carry the collection, and IsReference on the
        /// contract writes shared or back-pointing objects only once. XmlIgnore makes XmlSerializer
        /// skip the property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                // The collection is created on first read, so the getter never returns null.
                // Subscribing the handler here means items added to a fresh collection are fixed
                // up too.
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            // Assigning a whole collection goes through SetCollection with the same handler and
            // property name that the lazy path uses.
            set { SetCollection(ref _alb_compra, value, FixupAlb_compra, "Alb_compra"); }
        }
        private TrackableCollection<Alb_compra> _alb_compra;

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
        /// Clear is called through the getters, so a collection that was never read is first
        /// created empty and subscribed.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_compra.Clear();
            Fac_compra.Clear();
            Liquidaciones.Clear();
        }

        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the handler returns early, so neither Porte1 nor
            // RecordCollectionChange is touched while the incoming graph is being built.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Porte1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // The ReferenceEquals guard protects items that have already moved. For
                    // example, if item x is added to Porte B (x.Porte1 = B) and later dropped from
                    // Porte A's list, x.Porte1 is still B and stays B.
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra", e);
        }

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
                    item.Porte1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra", e);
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
                    item.Porte1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones", e);
        }

        #endregion
    }
}
