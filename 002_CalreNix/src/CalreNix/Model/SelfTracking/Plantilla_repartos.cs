/*
 * Models a distribution template with a short key, description and type, plus three child
 * collections: two separate lists of Centro and a list of breakdown rows. Each collection is
 * created on first read and wired to its own fixup handler, which points the children's
 * back-references at this template and then reports the change to the base class. Centros sets
 * Centro.Plantilla_repartos while Centros1 sets Centro.Plantilla_repartos1, so the same Centro
 * type takes part in two independent links. Fixups are skipped during deserialization.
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
    [KnownType(typeof(Plantilla_repartos_desglose))]
    public partial class Plantilla_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Fk_tipo_reparto is a foreign key, so its setter records the old value before storing the
        /// new one. No navigation property in this class keeps it in step.
        /// </summary>
        [DataMember]
        public short Fk_tipo_reparto { get { return _fk_tipo_reparto; } set { if (_fk_tipo_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_reparto", _fk_tipo_reparto); _fk_tipo_reparto = value; OnPropertyChanged("Fk_tipo_reparto"); } } }
        private short _fk_tipo_reparto;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember lets the data contract serializer carry the collection, and IsReference on
        /// the class lets children that point back here be written once instead of looping.
        /// XmlIgnore keeps XmlSerializer away from it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Lazy creation means the entity never exposes a null collection. The handler is
                // attached right after construction, so every later add or remove passes through
                // FixupCentros.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            // Assigning a whole collection goes through SetCollection with the same handler and
            // the property name, rather than replacing the field directly.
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
            set { SetCollection(ref _centros1, value, FixupCentros1, "Centros1"); }
        }
        private TrackableCollection<Centro> _centros1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_repartos_desglose> Plantilla_repartos_desglose
        {
            get
            {
                if (_plantilla_repartos_desglose == null)
                {
                    _plantilla_repartos_desglose = new TrackableCollection<Plantilla_repartos_desglose>();
                    _plantilla_repartos_desglose.CollectionChanged += FixupPlantilla_repartos_desglose;
                }
                return _plantilla_repartos_desglose;
            }
            set { SetCollection(ref _plantilla_repartos_desglose, value, FixupPlantilla_repartos_desglose, "Plantilla_repartos_desglose"); }
        }
        private TrackableCollection<Plantilla_repartos_desglose> _plantilla_repartos_desglose;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each collection is read through its getter, so one that was never used is created empty
        /// and then cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
            Centros1.Clear();
            Plantilla_repartos_desglose.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the base class reports deserialization, the handler returns before touching
            // items or recording anything. Filling collections from serialized data therefore
            // assigns no back-references and logs no changes.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // Every added Centro is pointed at this template, overwriting any earlier
                    // owner it had through this link.
                    item.Plantilla_repartos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here. When it was moved to
                    // another template whose fixup already set its reference, that new link is
                    // left alone.
                    if (ReferenceEquals(item.Plantilla_repartos, this))
                    {
                        item.Plantilla_repartos = null;
                    }
                }
            }
            // The change is recorded under the navigation name only after the back-references are
            // set or cleared.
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
                    // This is the same fixup as FixupCentros but on Plantilla_repartos1, so the
                    // two Centro lists never overwrite each other's link.
                    item.Plantilla_repartos1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Plantilla_repartos1, this))
                    {
                        item.Plantilla_repartos1 = null;
                    }
                }
            }
            RecordCollectionChange("Centros1", e);
        }

        private void FixupPlantilla_repartos_desglose(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Plantilla_repartos_desglose item in e.NewItems)
                {
                    // Example: adding row d here sets d.Plantilla_repartos to this. That setter's
                    // fixup removes d from its old parent, calls Add on this collection and copies
                    // Codigo into d.Fk_plantilla. Any repeat assignment of the same reference is
                    // then ignored by the setter's ReferenceEquals check, so the calls end there.
                    item.Plantilla_repartos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Plantilla_repartos_desglose item in e.OldItems)
                {
                    if (ReferenceEquals(item.Plantilla_repartos, this))
                    {
                        item.Plantilla_repartos = null;
                    }
                }
            }
            RecordCollectionChange("Plantilla_repartos_desglose", e);
        }

        #endregion
    }
}
