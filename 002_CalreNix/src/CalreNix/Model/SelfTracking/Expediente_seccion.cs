/*
 * Lookup row keyed by a short Codigo, with a description and an optional order, that owns the
 * collection of Accion rows pointing at it. The Accions collection is created on first read and
 * wired to FixupAccions. That handler sets each added Accion's Expediente_seccion to this section,
 * clears it on removed ones, and records the collection change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion))]
    public partial class Expediente_seccion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public int? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private int? _orden;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Accion> Accions
        {
            get
            {
                // Lazy creation: reading Accions never returns null, and the handler is attached
                // once to each collection created here.
                if (_accions == null)
                {
                    _accions = new TrackableCollection<Accion>();
                    _accions.CollectionChanged += FixupAccions;
                }
                return _accions;
            }
            // SetCollection is passed the same FixupAccions handler that the lazy path attaches.
            set { SetCollection(ref _accions, value, FixupAccions, "Accions"); }
        }
        private TrackableCollection<Accion> _accions;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Accions.Clear();
        }

        private void FixupAccions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Accion item in e.NewItems)
                {
                    item.Expediente_seccion = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Accion item in e.OldItems)
                {
                    // Detaches only items still pointing here, so an Accion already moved to
                    // another section keeps its new owner.
                    if (ReferenceEquals(item.Expediente_seccion, this))
                    {
                        item.Expediente_seccion = null;
                    }
                }
            }
            // Recorded after both item loops, with the original event arguments.
            RecordCollectionChange("Accions", e);
        }

        #endregion
    }
}
