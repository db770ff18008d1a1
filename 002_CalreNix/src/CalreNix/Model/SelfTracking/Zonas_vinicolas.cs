/*
 * Holds a wine zone with code and description as a serializable entity, plus its Parametros
 * collection. The collection is created lazily and wired to FixupParametros, which points each
 * added Parametro back to this zone and detaches removed ones. It then passes the change to
 * RecordCollectionChange. ClearNavigationProperties empties the collection, so each item's fixup
 * runs for the items removed.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    public partial class Zonas_vinicolas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps the collection out of XmlSerializer output, while DataMember keeps it
        /// for the data contract serializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // The first read creates an empty collection and subscribes the fixup handler, so
                // callers never receive null here.
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            // Replacement goes through SetCollection with the same handler, so a replacement
            // collection is also tied to FixupParametros.
            set { SetCollection(ref _parametros, value, FixupParametros, "Parametros"); }
        }
        private TrackableCollection<Parametro> _parametros;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Reading Parametros here creates the collection if it was never touched, so Clear always
        /// has a collection to act on.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Parametros.Clear();
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Each added Parametro has its Zonas_vinicolas set to this zone, which may detach it
            // from a zone it belonged to before.
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Zonas_vinicolas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The owner is cleared only if it is still this zone, so an item already
                    // reassigned to another zone keeps its new owner.
                    if (ReferenceEquals(item.Zonas_vinicolas, this))
                    {
                        item.Zonas_vinicolas = null;
                    }
                }
            }
            // The change is recorded after both new and old items are updated.
            RecordCollectionChange("Parametros", e);
        }

        #endregion
    }
}
