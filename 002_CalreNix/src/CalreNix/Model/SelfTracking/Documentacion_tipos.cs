/*
 * Entity data contract keyed by a short Codigo, with descriptions, a nullable flag and a
 * one-to-many collection of cartera_vencimientos. Changes to that collection run
 * Fixupcartera_vencimientos. That handler points each added item's Documentacion_tipos at this
 * object and clears it on removed items that still point here, then records the change.
 * ClearNavigationProperties empties the collection, which goes through the same handler.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Documentacion_tipos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Desc_corta { get { return _desc_corta; } set { if (_desc_corta != value) { _desc_corta = value; OnPropertyChanged("Desc_corta"); } } }
        private string _desc_corta;
        [DataMember]
        public bool? Mostrar_ficha_tecnica { get { return _mostrar_ficha_tecnica; } set { if (_mostrar_ficha_tecnica != value) { _mostrar_ficha_tecnica = value; OnPropertyChanged("Mostrar_ficha_tecnica"); } } }
        private bool? _mostrar_ficha_tecnica;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                // The collection is created lazily on first read with the handler attached, so the
                // getter does not return null and additions to it are fixed up.
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            // SetCollection receives the field by reference, together with the handler and the
            // property name.
            set { SetCollection(ref _cartera_vencimientos, value, Fixupcartera_vencimientos, "cartera_vencimientos"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Reading through the property first creates an empty collection if none exists, so
            // this call does not meet null.
            cartera_vencimientos.Clear();
        }

        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, items are neither relinked nor recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Documentacion_tipos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // The back reference is cleared only if it still names this object, so an item
                    // already reassigned to another Documentacion_tipos keeps that link.
                    if (ReferenceEquals(item.Documentacion_tipos, this))
                    {
                        item.Documentacion_tipos = null;
                    }
                }
            }
            // The change is recorded after all added and removed items have been relinked.
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
