/*
 * Serializable entity with an int Codigo key, a Descripcion and a Personas collection that is kept
 * in step with each Persona's Tipos_cyc reference. FixupPersonas listens to the collection: added
 * items are pointed at this instance, removed items are cleared, and then the change goes to
 * RecordCollectionChange. KnownType lets the data-contract serializer accept Persona objects in
 * the graph.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    public partial class Tipos_cyc : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                // On first read the empty collection is created, with the fixup handler attached
                // at that moment.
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

        protected override void ClearNavigationProperties()
        {
            // Goes through the getter, so a collection that was never read is created rather than
            // dereferenced as null.
            Personas.Clear();
        }

        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the incoming graph is left as received and nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Tipos_cyc = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Cleared only if the item still points here; an item already moved to another
                    // Tipos_cyc keeps its new owner.
                    if (ReferenceEquals(item.Tipos_cyc, this))
                    {
                        item.Tipos_cyc = null;
                    }
                }
            }
            RecordCollectionChange("Personas", e);
        }

        #endregion
    }
}
