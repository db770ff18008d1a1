/*
 * A data-contract entity keyed by a short code that owns a collection of Liquidacione items and
 * keeps each item's back reference in step with that collection. The collection is created lazily
 * with FixupLiquidaciones attached. Adding an item points it at this entity, removing one clears
 * that pointer, and each change is then passed to RecordCollectionChange. The KnownType attribute
 * lets the serializer accept Liquidacione objects inside this graph.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    public partial class Motivos_devolucion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, and its setter is the only one here that calls CheckKeyChange, before
        /// _codigo changes.
        /// </summary>
        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool Habil_marcajes { get { return _habil_marcajes; } set { if (_habil_marcajes != value) { _habil_marcajes = value; OnPropertyChanged("Habil_marcajes"); } } }
        private bool _habil_marcajes;
        [DataMember]
        public bool Habil_devoluciones { get { return _habil_devoluciones; } set { if (_habil_devoluciones != value) { _habil_devoluciones = value; OnPropertyChanged("Habil_devoluciones"); } } }
        private bool _habil_devoluciones;
        [DataMember]
        public bool? Obligatorio_observaciones { get { return _obligatorio_observaciones; } set { if (_obligatorio_observaciones != value) { _obligatorio_observaciones = value; OnPropertyChanged("Obligatorio_observaciones"); } } }
        private bool? _obligatorio_observaciones;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // The collection is created on first read rather than in a constructor, so even
                // ClearNavigationProperties allocates it. The handler is attached at creation, so
                // every change made through this instance reaches FixupLiquidaciones.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            // The setter hands SetCollection the field, the new value, the same FixupLiquidaciones
            // handler and the name "Liquidaciones".
            set { SetCollection(ref _liquidaciones, value, FixupLiquidaciones, "Liquidaciones"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Liquidaciones.Clear();
        }

        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler changes nothing and records nothing, so
            // items read in keep the references they arrived with.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // The ReferenceEquals check leaves alone a removed item that already points to
                    // a different Motivos_devolucion.
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones", e);
        }

        #endregion
    }
}
