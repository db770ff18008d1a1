/*
 * Serializable entity with a string Codigo key, a Descripcion, a string Fk_tipo_mov_amortizacion
 * and a Movs_inmovilizado collection. The collection is created on first read and watched by
 * FixupMovs_inmovilizado. That handler sets each added item's Tipos_mov_inmovilizado to this
 * instance, clears it on removed items that still point here, and then calls
 * RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Movs_inmovilizado))]
    public partial class Tipos_mov_inmovilizado : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The previous value goes to ChangeTracker.RecordOriginalValue before being overwritten;
        /// this class has no navigation for it, so nothing else is updated when it changes.
        /// </summary>
        [DataMember]
        public string Fk_tipo_mov_amortizacion { get { return _fk_tipo_mov_amortizacion; } set { if (_fk_tipo_mov_amortizacion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_amortizacion", _fk_tipo_mov_amortizacion); _fk_tipo_mov_amortizacion = value; OnPropertyChanged("Fk_tipo_mov_amortizacion"); } } }
        private string _fk_tipo_mov_amortizacion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                // Lazy creation: the handler is attached once, when the field is first found null.
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            // Assigning a whole collection goes through SetCollection with the same handler and
            // property name.
            set { SetCollection(ref _movs_inmovilizado, value, FixupMovs_inmovilizado, "Movs_inmovilizado"); }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Movs_inmovilizado.Clear();
        }

        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns early during deserialization, so neither the back-references nor the
            // recorded change are touched.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Tipos_mov_inmovilizado = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    // Example: an item reassigned to another Tipos_mov_inmovilizado before being
                    // removed here still points there, so it is left alone.
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado, this))
                    {
                        item.Tipos_mov_inmovilizado = null;
                    }
                }
            }
            RecordCollectionChange("Movs_inmovilizado", e);
        }

        #endregion
    }
}
