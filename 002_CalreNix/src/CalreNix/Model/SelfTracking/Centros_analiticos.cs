/*
 * Holds a record with an int key and a description, and keeps six collections of related lines in
 * step with the back-references on those lines. Each line type appears twice: the unsuffixed
 * collection is tied to the line's Centros_analiticos property, and the collection ending in 1 to
 * Centros_analiticos1. A line can therefore be linked to this record through either relationship
 * independently. Each collection is created on first read with its handler attached. Adding an
 * item points it here, removing an item clears the link only if it still points here, and each
 * change is passed to RecordCollectionChange unless IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Contratos_compra_lineas))]
    [KnownType(typeof(Fac_compra_lineas))]
    public partial class Centros_analiticos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs while the old int is still stored, and assigning the same number
        /// does nothing.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore leaves the collection out of XmlSerializer output, while DataMember keeps it
        /// in the data contract. The contract's KnownType entries let the data contract serializer
        /// read these line types here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                // The field stays null until first read. The handler is attached at the moment of
                // creation, so no addition through this collection can bypass
                // FixupAlb_compra_lineas.
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            // SetCollection receives the field by ref, the handler and the member name, so the
            // handler given here must be the same one the getter attaches.
            set { SetCollection(ref _alb_compra_lineas, value, FixupAlb_compra_lineas, "Alb_compra_lineas"); }
        }
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;

        /// <summary>
        /// This collection holds the same line type but is paired with each line's
        /// Centros_analiticos1, not Centros_analiticos. Swapping the handlers would link lines
        /// through the wrong relationship.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas1
        {
            get
            {
                if (_alb_compra_lineas1 == null)
                {
                    _alb_compra_lineas1 = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas1.CollectionChanged += FixupAlb_compra_lineas1;
                }
                return _alb_compra_lineas1;
            }
            set { SetCollection(ref _alb_compra_lineas1, value, FixupAlb_compra_lineas1, "Alb_compra_lineas1"); }
        }
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas1;

        /// <summary>
        /// Contratos_compra_lineas follows the same lazy creation and handler pairing, with
        /// FixupContratos_compra_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas
        {
            get
            {
                if (_contratos_compra_lineas == null)
                {
                    _contratos_compra_lineas = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                }
                return _contratos_compra_lineas;
            }
            set { SetCollection(ref _contratos_compra_lineas, value, FixupContratos_compra_lineas, "Contratos_compra_lineas"); }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas1
        {
            get
            {
                if (_contratos_compra_lineas1 == null)
                {
                    _contratos_compra_lineas1 = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas1.CollectionChanged += FixupContratos_compra_lineas1;
                }
                return _contratos_compra_lineas1;
            }
            set { SetCollection(ref _contratos_compra_lineas1, value, FixupContratos_compra_lineas1, "Contratos_compra_lineas1"); }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set { SetCollection(ref _fac_compra_lineas, value, FixupFac_compra_lineas, "Fac_compra_lineas"); }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;

        /// <summary>
        /// Fac_compra_lineas1 is the second relationship for Fac_compra_lineas items, paired with
        /// FixupFac_compra_lineas1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas1
        {
            get
            {
                if (_fac_compra_lineas1 == null)
                {
                    _fac_compra_lineas1 = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas1.CollectionChanged += FixupFac_compra_lineas1;
                }
                return _fac_compra_lineas1;
            }
            set { SetCollection(ref _fac_compra_lineas1, value, FixupFac_compra_lineas1, "Fac_compra_lineas1"); }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// The property getters are used instead of the fields, so a collection never read is first
        /// created empty with its handler attached and then cleared, and Clear never meets a null
        /// field.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_compra_lineas.Clear();
            Alb_compra_lineas1.Clear();
            Contratos_compra_lineas.Clear();
            Contratos_compra_lineas1.Clear();
            Fac_compra_lineas.Clear();
            Fac_compra_lineas1.Clear();
        }

        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, lines already carry their references as read, so the handler
            // leaves them alone and records nothing.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    // An added line is pointed at this record even if it was linked to another
                    // one, so adding moves the line's relationship here.
                    item.Centros_analiticos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    // Suppose a line moves from record A to record B. If it is added to B first,
                    // it already points at B when A's removal arrives, and this check leaves it
                    // linked to B. If it is removed from A first, it is set to null, and the later
                    // add sets it to B.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                }
            }
            // The member name and raw event args are recorded only after the back-references have
            // been updated.
            RecordCollectionChange("Alb_compra_lineas", e);
        }

        /// <summary>
        /// This handler follows the same steps as FixupAlb_compra_lineas but writes
        /// Centros_analiticos1, keeping the second relationship separate from the first.
        /// </summary>
        private void FixupAlb_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra_lineas1", e);
        }

        /// <summary>
        /// Contratos_compra_lineas items are linked through their Centros_analiticos property, with
        /// the same check on removal that protects a line already moved elsewhere.
        /// </summary>
        private void FixupContratos_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                }
            }
            RecordCollectionChange("Contratos_compra_lineas", e);
        }

        /// <summary>
        /// The second relationship for Contratos_compra_lineas items goes through
        /// Centros_analiticos1.
        /// </summary>
        private void FixupContratos_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                }
            }
            RecordCollectionChange("Contratos_compra_lineas1", e);
        }

        /// <summary>
        /// Fac_compra_lineas items are linked through their Centros_analiticos property.
        /// </summary>
        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra_lineas", e);
        }

        /// <summary>
        /// This handler ties Fac_compra_lineas1 to Centros_analiticos1 on each item.
        /// </summary>
        private void FixupFac_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                }
            }
            // The member name passed here is what separates this change from one in
            // Fac_compra_lineas, since both collections hold the same item type.
            RecordCollectionChange("Fac_compra_lineas1", e);
        }

        #endregion
    }
}
