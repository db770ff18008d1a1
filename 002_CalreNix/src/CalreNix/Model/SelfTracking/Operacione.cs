/*
 * Serializable self-tracking entity keyed by Codigo that also owns a collection of Incidencia
 * objects and keeps both ends of that link in step. Scalar setters notify only on real changes;
 * Codigo runs CheckKeyChange and Fk_grupo_operacion records its old value. The collection is
 * created on first read and wired to FixupIncidencias, which sets the back link on added items and
 * clears it on removed ones. It then records the change, unless IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Incidencia))]
    public partial class Operacione : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Fk_grupo_operacion { get { return _fk_grupo_operacion; } set { if (_fk_grupo_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_operacion", _fk_grupo_operacion); _fk_grupo_operacion = value; OnPropertyChanged("Fk_grupo_operacion"); } } }
        private string _fk_grupo_operacion;
        [DataMember]
        public bool Exclusiva { get { return _exclusiva; } set { if (_exclusiva != value) { _exclusiva = value; OnPropertyChanged("Exclusiva"); } } }
        private bool _exclusiva;
        [DataMember]
        public bool Libre { get { return _libre; } set { if (_libre != value) { _libre = value; OnPropertyChanged("Libre"); } } }
        private bool _libre;
        [DataMember]
        public bool No_parar_automaticamente { get { return _no_parar_automaticamente; } set { if (_no_parar_automaticamente != value) { _no_parar_automaticamente = value; OnPropertyChanged("No_parar_automaticamente"); } } }
        private bool _no_parar_automaticamente;
        [DataMember]
        public bool Incidencia { get { return _incidencia; } set { if (_incidencia != value) { _incidencia = value; OnPropertyChanged("Incidencia"); } } }
        private bool _incidencia;
        [DataMember]
        public bool Inicio_automatico { get { return _inicio_automatico; } set { if (_inicio_automatico != value) { _inicio_automatico = value; OnPropertyChanged("Inicio_automatico"); } } }
        private bool _inicio_automatico;
        [DataMember]
        public decimal? Precio_hora { get { return _precio_hora; } set { if (_precio_hora != value) { _precio_hora = value; OnPropertyChanged("Precio_hora"); } } }
        private decimal? _precio_hora;
        [DataMember]
        public bool Productiva { get { return _productiva; } set { if (_productiva != value) { _productiva = value; OnPropertyChanged("Productiva"); } } }
        private bool _productiva;
        [DataMember]
        public bool? Crm_mantenimientos { get { return _crm_mantenimientos; } set { if (_crm_mantenimientos != value) { _crm_mantenimientos = value; OnPropertyChanged("Crm_mantenimientos"); } } }
        private bool? _crm_mantenimientos;
        [DataMember]
        public int? Unidades_hora { get { return _unidades_hora; } set { if (_unidades_hora != value) { _unidades_hora = value; OnPropertyChanged("Unidades_hora"); } } }
        private int? _unidades_hora;
        [DataMember]
        public bool? No_mostrar_marcajes_fases { get { return _no_mostrar_marcajes_fases; } set { if (_no_mostrar_marcajes_fases != value) { _no_mostrar_marcajes_fases = value; OnPropertyChanged("No_mostrar_marcajes_fases"); } } }
        private bool? _no_mostrar_marcajes_fases;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember includes the collection for DataContractSerializer, while XmlIgnore keeps
        /// XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                // Lazy creation means reading Incidencias never yields null, and subscribing here
                // ensures a collection created by the getter is fixed up like one assigned through
                // the setter.
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            // SetCollection receives the field by ref together with FixupIncidencias and the
            // property name, so a replacement collection is handed the same fixup handler.
            set { SetCollection(ref _incidencias, value, FixupIncidencias, "Incidencias"); }
        }
        private TrackableCollection<Incidencia> _incidencias;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Going through the getter means a collection never read before is first created and
            // subscribed, then cleared.
            Incidencias.Clear();
        }

        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the method returns before touching back pointers or calling
            // RecordCollectionChange, so rebuilding the graph records nothing as a change.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added Incidencia gets this as its Operacione; adding the same item to a
                // second Operacione therefore repoints it to the one it was added to last.
                foreach (Incidencia item in e.NewItems)
                {
                    item.Operacione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // The ReferenceEquals test keeps a link that already points elsewhere: if an
                    // item was moved to Operacione B before being removed from A, removing it from
                    // A leaves its Operacione as B.
                    if (ReferenceEquals(item.Operacione, this))
                    {
                        item.Operacione = null;
                    }
                }
            }
            // Runs after the back pointers are updated, for every event that gets past the
            // deserialization check, including ones with neither new nor old items.
            RecordCollectionChange("Incidencias", e);
        }

        #endregion
    }
}
