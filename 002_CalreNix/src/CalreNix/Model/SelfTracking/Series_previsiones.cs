/*
 * Holds one row keyed by the Serie string, with a description, a nullable closed flag and the
 * Previsione rows that belong to it. Each property setter does nothing when the new value equals
 * the stored one. Otherwise it stores the value and raises OnPropertyChanged with the property
 * name, and Serie calls CheckKeyChange first because it is the key. FixupPrevisiones keeps the
 * Previsiones collection in step with each Previsione's Series_previsiones back-reference and
 * reports every change through RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Previsione))]
    public partial class Series_previsiones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsione> Previsiones
        {
            get
            {
                // The collection is created on first read and hooked to FixupPrevisiones at once,
                // so every later add or remove on it reaches the fixup, including those made by
                // ClearNavigationProperties.
                if (_previsiones == null)
                {
                    _previsiones = new TrackableCollection<Previsione>();
                    _previsiones.CollectionChanged += FixupPrevisiones;
                }
                return _previsiones;
            }
            set { SetCollection(ref _previsiones, value, FixupPrevisiones, "Previsiones"); }
        }
        private TrackableCollection<Previsione> _previsiones;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Previsiones.Clear();
        }

        private void FixupPrevisiones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Previsione item in e.NewItems)
                {
                    item.Series_previsiones = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Previsione item in e.OldItems)
                {
                    // The back-reference is cleared only when the item still points here, so an
                    // item already moved to another series keeps its new parent.
                    if (ReferenceEquals(item.Series_previsiones, this))
                    {
                        item.Series_previsiones = null;
                    }
                }
            }
            RecordCollectionChange("Previsiones", e);
        }

        #endregion
    }
}
