/*
 * Holds one self-tracking record with a string key, two more strings and three flags, plus a
 * one-to-many collection of Articulos_grupos items. Each scalar setter returns early when the new
 * value equals the current one, so a no-op write raises nothing; only the key setter calls
 * CheckKeyChange first. The collection is built lazily with FixupArticulos_grupos attached. Every
 * add or remove passes through that handler, which keeps each item's Clases_grupos_articulos
 * property in step and then reports the change to the base class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulos_grupos))]
    public partial class Clases_grupos_articulos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: CheckKeyChange runs before the field is overwritten. The test uses string
        /// value equality, so assigning an equal string from another instance does nothing.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string relacion_indicadores { get { return _relacion_indicadores; } set { if (_relacion_indicadores != value) { _relacion_indicadores = value; OnPropertyChanged("relacion_indicadores"); } } }
        private string _relacion_indicadores;
        /// <summary>
        /// The flags can't be null, and a new instance starts with false in each; setting false
        /// again raises no notification.
        /// </summary>
        [DataMember]
        public bool Activar_en_planos { get { return _activar_en_planos; } set { if (_activar_en_planos != value) { _activar_en_planos = value; OnPropertyChanged("Activar_en_planos"); } } }
        private bool _activar_en_planos;
        [DataMember]
        public bool Activar_para_raee { get { return _activar_para_raee; } set { if (_activar_para_raee != value) { _activar_para_raee = value; OnPropertyChanged("Activar_para_raee"); } } }
        private bool _activar_para_raee;
        [DataMember]
        public bool Permitir_multiasociacion { get { return _permitir_multiasociacion; } set { if (_permitir_multiasociacion != value) { _permitir_multiasociacion = value; OnPropertyChanged("Permitir_multiasociacion"); } } }
        private bool _permitir_multiasociacion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_grupos> Articulos_grupos
        {
            // Never returns null: a read that finds no collection builds an empty one and
            // subscribes the fixup handler, so later adds and removes on it are tracked.
            get
            {
                if (_articulos_grupos == null)
                {
                    _articulos_grupos = new TrackableCollection<Articulos_grupos>();
                    _articulos_grupos.CollectionChanged += FixupArticulos_grupos;
                }
                return _articulos_grupos;
            }
            set { SetCollection(ref _articulos_grupos, value, FixupArticulos_grupos, "Articulos_grupos"); }
        }
        private TrackableCollection<Articulos_grupos> _articulos_grupos;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Articulos_grupos.Clear();
        }

        /// <summary>
        /// Nothing happens while IsDeserializing is set, not even the change record. Added items
        /// are pointed at this entity. A removed item is unlinked only if it still points here, so
        /// an item already moved to another parent keeps that parent.
        /// </summary>
        private void FixupArticulos_grupos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_grupos item in e.NewItems)
                {
                    item.Clases_grupos_articulos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_grupos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clases_grupos_articulos, this))
                    {
                        item.Clases_grupos_articulos = null;
                    }
                }
            }
            RecordCollectionChange("Articulos_grupos", e);
        }

        #endregion
    }
}
