/*
 * Keeps a Centro entity's related data consistent through a self-tracking pattern. Its collection
 * navigation properties are created on first read and wired to fixup handlers, and its
 * single-reference fixup methods move this entity between the inverse collections of old and new
 * related entities. Those methods also copy the related key into the matching foreign-key field
 * and record the prior reference in the shared ObjectChangeTracker. Scalar changes mark the entity
 * Modified and raise PropertyChanged. A transition to Deleted clears every navigation property.
 * While deserialization runs, an IsDeserializing flag makes every fixup return early, and tracking
 * is switched on once it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    // DataContract with IsReference = true makes DataContractSerializer keep object identity, so
    // an entity reached through several navigation paths is written once and cycles such as Centro
    // to Empresa and back to Centro serialize. The KnownType list names each related type the
    // serializer may meet in this graph; a new navigation type must be added here or serialization
    // of that member fails.
    [Serializable()]
    [DataContract(IsReference = true)]
	[KnownType(typeof(Activo))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Almacenes_graficos))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Comarca))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Plantilla_repartos))]
    [KnownType(typeof(Provincia))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Series_albaranes_compra))]
    [KnownType(typeof(Series_albaranes_liq))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_hojas_carga))]
    [KnownType(typeof(Series_op))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Series_presupuestos_venta))]
    [KnownType(typeof(vias_publicas))]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Etiquetas_palets))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_cabecera))]
    [KnownType(typeof(Libros_grupo_mov))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Liquidaciones_terceros_lineas))]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Series_albaranes_venta))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Previsione))]
    [KnownType(typeof(Solsavik))]
    [KnownType(typeof(Traspaso))]
    [KnownType(typeof(Visita))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dav))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    public partial class Centro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        // The getter never returns null: on first read it creates an empty TrackableCollection and
        // subscribes FixupEmcs, so every later Add or Remove reaches the handler. Reading the
        // property is therefore enough to allocate the collection.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Emcs> Emcs
        {
            get
            {
                if (_emcs == null)
                {
                    _emcs = new TrackableCollection<Emcs>();
                    _emcs.CollectionChanged += FixupEmcs;
                }
                return _emcs;
            }
            set
            {
                // Assigning the same instance is a no-op and raises no notification.
                if (!ReferenceEquals(_emcs, value))
                {
                    // While tracking is on, the whole collection may not be replaced; changes must
                    // go item by item through the existing collection, where FixupEmcs sees them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is detached from the outgoing collection first, so later edits
                    // to it no longer act on this entity. It is then attached to the incoming one,
                    // which may be null; the getter recreates an empty collection on the next
                    // read.
                    if (_emcs != null)
                    {
                        _emcs.CollectionChanged -= FixupEmcs;
                    }
                    _emcs = value;
                    if (_emcs != null)
                    {
                        _emcs.CollectionChanged += FixupEmcs;
                    }
                    // OnNavigationPropertyChanged only raises PropertyChanged and leaves
                    // ChangeTracker.State untouched, so replacing a collection does not by itself
                    // mark this entity Modified.
                    OnNavigationPropertyChanged("Emcs");
                }
            }
        }

        // Same lazy-create and swap rules as Emcs, bound to FixupSeries_albaranes_liq1; the
        // trailing 1 separates this inverse collection from the single Series_albaranes_liq
        // reference cleared in ClearNavigationProperties.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Series_albaranes_liq> Series_albaranes_liq1
        {
            get
            {
                if (_series_albaranes_liq1 == null)
                {
                    _series_albaranes_liq1 = new TrackableCollection<Series_albaranes_liq>();
                    _series_albaranes_liq1.CollectionChanged += FixupSeries_albaranes_liq1;
                }
                return _series_albaranes_liq1;
            }
            set
            {
                if (!ReferenceEquals(_series_albaranes_liq1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_albaranes_liq1 != null)
                    {
                        _series_albaranes_liq1.CollectionChanged -= FixupSeries_albaranes_liq1;
                    }
                    _series_albaranes_liq1 = value;
                    if (_series_albaranes_liq1 != null)
                    {
                        _series_albaranes_liq1.CollectionChanged += FixupSeries_albaranes_liq1;
                    }
                    OnNavigationPropertyChanged("Series_albaranes_liq1");
                }
            }
        }

        // Same pattern as Emcs for Documentacion entities, with FixupDocumentacions as the handler
        // subscribed on creation and on each swap.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Documentacion> Documentacions
        {
            get
            {
                if (_documentacions == null)
                {
                    _documentacions = new TrackableCollection<Documentacion>();
                    _documentacions.CollectionChanged += FixupDocumentacions;
                }
                return _documentacions;
            }
            set
            {
                if (!ReferenceEquals(_documentacions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged -= FixupDocumentacions;
                    }
                    _documentacions = value;
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged += FixupDocumentacions;
                    }
                    OnNavigationPropertyChanged("Documentacions");
                }
            }
        }

        // Same pattern as Emcs for Dav entities, handled by FixupDavs; replacing it throws while
        // tracking is enabled.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Dav> Davs
        {
            get
            {
                if (_davs == null)
                {
                    _davs = new TrackableCollection<Dav>();
                    _davs.CollectionChanged += FixupDavs;
                }
                return _davs;
            }
            set
            {
                if (!ReferenceEquals(_davs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_davs != null)
                    {
                        _davs.CollectionChanged -= FixupDavs;
                    }
                    _davs = value;
                    if (_davs != null)
                    {
                        _davs.CollectionChanged += FixupDavs;
                    }
                    OnNavigationPropertyChanged("Davs");
                }
            }
        }

        // Same pattern as Emcs for Persona entities, handled by FixupPersonas.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }

        // Collection counterpart of the single Series_albaranes_compra reference; same lazy
        // creation and swap rules as Emcs, with FixupSeries_albaranes_compra1 as handler.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Series_albaranes_compra> Series_albaranes_compra1
        {
            get
            {
                if (_series_albaranes_compra1 == null)
                {
                    _series_albaranes_compra1 = new TrackableCollection<Series_albaranes_compra>();
                    _series_albaranes_compra1.CollectionChanged += FixupSeries_albaranes_compra1;
                }
                return _series_albaranes_compra1;
            }
            set
            {
                if (!ReferenceEquals(_series_albaranes_compra1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_albaranes_compra1 != null)
                    {
                        _series_albaranes_compra1.CollectionChanged -= FixupSeries_albaranes_compra1;
                    }
                    _series_albaranes_compra1 = value;
                    if (_series_albaranes_compra1 != null)
                    {
                        _series_albaranes_compra1.CollectionChanged += FixupSeries_albaranes_compra1;
                    }
                    OnNavigationPropertyChanged("Series_albaranes_compra1");
                }
            }
        }

        // Collection counterpart of the single Series_albaranes_venta reference, following the
        // Emcs pattern with FixupSeries_albaranes_venta1.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Series_albaranes_venta> Series_albaranes_venta1
        {
            get
            {
                if (_series_albaranes_venta1 == null)
                {
                    _series_albaranes_venta1 = new TrackableCollection<Series_albaranes_venta>();
                    _series_albaranes_venta1.CollectionChanged += FixupSeries_albaranes_venta1;
                }
                return _series_albaranes_venta1;
            }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_albaranes_venta1 != null)
                    {
                        _series_albaranes_venta1.CollectionChanged -= FixupSeries_albaranes_venta1;
                    }
                    _series_albaranes_venta1 = value;
                    if (_series_albaranes_venta1 != null)
                    {
                        _series_albaranes_venta1.CollectionChanged += FixupSeries_albaranes_venta1;
                    }
                    OnNavigationPropertyChanged("Series_albaranes_venta1");
                }
            }
        }

        // Same pattern as Emcs for Calidad entities, handled by FixupCalidads.
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                if (!ReferenceEquals(_calidads, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged -= FixupCalidads;
                    }
                    _calidads = value;
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged += FixupCalidads;
                    }
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }

    #region ChangeTracking
    
        #region INotifyPropertyChanged
        // Used for scalar property changes. An Unchanged or Modified entity becomes Modified;
        // Added and Deleted are kept, because an entity awaiting insert or delete must keep that
        // state for the save to act on it.
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // The handler is invoked only when at least one subscriber exists; with none, the
                // state change above still happens.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// Every scalar change sets PuedeCerrar to false, even when nobody listens to
			// PropertyChanged.
			PuedeCerrar = false;
        }
    
        // Navigation changes notify listeners without touching ChangeTracker.State; the reference
        // fixups record their own original values instead.
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        // reference, and the handlers are stored in the private _propertyChanged event that both
        // notification methods invoke.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectState
        // The tracker is created on first read and subscribed to HandleObjectStateChanging, so
        // code that reads ChangeTracker always gets an instance whose delete transition clears
        // navigation properties.
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
        
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The setter moves the state-change subscription from the old tracker to the new one,
            // which keeps the old tracker from clearing this entity's navigation properties. It
            // accepts null, and the next get then creates a fresh tracker.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        // Runs before the state changes. Only a transition to Deleted acts: it detaches this
        // Centro from all related entities through ClearNavigationProperties; other transitions
        // pass through.
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

    #endregion
    
        #region Serialization
    
        // Raised by the serializer before members are read. Setting the flag makes each reference
        // fixup method return at once, so members assigned in serializer order do not add this
        // entity to collections or overwrite foreign keys half way through.
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext ctx)
        {
            IsDeserializing = true;
        }
    
        // After all members are set, fixups are allowed again and tracking is switched on, so a
        // deserialized Centro starts out tracked and later edits record original values.
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext ctx)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Private setter: only the two serialization callbacks change it, and the fixup methods
        // read it as their first guard.
        protected bool IsDeserializing { get; private set; }
        #endregion

        #region NavigationProperty Change Tracking

        // Collections are emptied with Clear and single references are set to null, so this entity
        // ends with no related entities. Collections that were never read are created empty by
        // their getters and then cleared. Being virtual, a derived class can extend what a delete
        // detaches.
        protected virtual void ClearNavigationProperties()
        {
            Activos.Clear();
            this.Alb_compra.Clear();
            this.Alb_liq.Clear();
            this.Alb_venta.Clear();
            Almacenes.Clear();
            // Almacenes is a collection and Almacene a single reference; both are cleared, the
            // second by assigning null, which leaves Fk_almacen_habitual to whatever FixupAlmacene
            // does with skipKeys.
            this.Almacene = null;
            this.Almacenes_graficos.Clear();
            this.Archivo_RVC.Clear();
            Articulos.Clear();
            this.Articulos_centros.Clear();
            this.Cargas_descargas.Clear();
            this.Maquina = null;
            this.Comarca1 = null;
            this.Empresa = null;
            this.Municipio1 = null;
            this.Pais1 = null;
            this.Plantilla_repartos = null;
            this.Plantilla_repartos1 = null;
            this.Provincia1 = null;
            this.Seccione = null;
            this.Series_albaranes_compra = null;
            this.Series_albaranes_liq = null;
            this.Series_facturas_compra = null;
            this.Series_facturas_venta = null;
            this.Series_facturas_venta1 = null;
            this.Series_hojas_carga = null;
            this.Series_op = null;
            this.Series_pedidos_compra = null;
            this.Series_pedidos_venta = null;
            this.Series_presupuestos_venta = null;
            // vias_publicas is assigned null here, so it is a single reference, unlike the
            // collections around it.
            this.vias_publicas = null;
            this.Cierres_caja.Clear();
            this.Contratos_venta.Clear();
            Copages.Clear();
            this.Escandallo_cabecera.Clear();
            this.Etiquetas_palets.Clear();
            this.Fac_compra.Clear();
            this.Facturas_simpl_cabecera.Clear();
            this.Facturas_venta.Clear();
            Fichajes.Clear();
            this.FT_articulos.Clear();
            this.Hoja_carga_cabecera.Clear();
            Incidencias.Clear();
            this.Inventario_cabecera.Clear();
            this.Libros_grupo_mov.Clear();
            this.Libros_movimientos.Clear();
            Liquidaciones.Clear();
            this.Liquidaciones_lineas.Clear();
            this.Liquidaciones_terceros_lineas.Clear();
            Maquinas.Clear();
            Marcajes.Clear();
            Movimientos.Clear();
            this.Movimientos_temporales.Clear();
            this.Movs_inmovilizado.Clear();
            Ops.Clear();
            Operarios.Clear();
            Palets.Clear();
            Parametros.Clear();
            // Series_albaranes_venta is a single reference placed among collection clears; its
            // collection counterpart Series_albaranes_venta1 is cleared further down.
            this.Series_albaranes_venta = null;
            this.Ped_compra.Clear();
            this.Ped_venta.Clear();
            this.Pres_venta.Clear();
            Previsiones.Clear();
            Safatas.Clear();
            Traspasos.Clear();
            Traspasos1.Clear();
            Visitas.Clear();
            // The collections defined at the top of this class come last; clearing them raises
            // CollectionChanged, which runs their fixup handlers.
            this.Emcs.Clear();
            Series_albaranes_liq1.Clear();
            Documentacions.Clear();
            Davs.Clear();
            Personas.Clear();
            Series_albaranes_compra1.Clear();
            Series_albaranes_venta1.Clear();
            Calidads.Clear();
        }
    
        // Keeps the Almacene reference, the inverse Almacene.Centros collection and the
        // Fk_almacen_habitual key in step. It takes the reference held before the change as
        // previousValue and reads the current one from Almacene. Example: moving from warehouse A
        // (Codigo 3) to B (Codigo 7) removes this from A.Centros, adds it to B.Centros and sets
        // Fk_almacen_habitual to 7.
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // During deserialization nothing is adjusted, including foreign keys and original
            // values; the serialized values are kept as read.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check guards the Remove, so a previous entity that no longer lists this
            // Centro is left alone.
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Centros.Add(this);
                Fk_almacen_habitual = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original already equals the current reference, the change has been
                // undone, so the entry is dropped and no pending change remains. Example: original
                // A, set to B records A; set back to A finds A stored, equal to Almacene, and
                // removes the entry. Otherwise previousValue is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A related entity that is not yet tracking is started, so changes made to it
                // through this graph are recorded too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for the Maquina reference: the inverse list is
        // Maquina.Centros and Maquina.Codigo is copied into Fk_bascula_habitual. The
        // original-value entry is kept under the key "Maquina".
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Maquina != null)
            {
                Maquina.Centros.Add(this);
                Fk_bascula_habitual = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_bascula_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && ChangeTracker.OriginalValues["Maquina"] == Maquina)
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
    
        // Same steps for Comarca1: the Centro moves between Comarca.Centros lists and
        // Codigo_comarca takes Comarca1.Codigo, or null when the reference is removed and skipKeys
        // is false.
        private void FixupComarca1(Comarca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Comarca1 != null)
            {
                Comarca1.Centros.Add(this);
                Codigo_comarca = Comarca1.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_comarca = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original-value key is the property name "Comarca1", so it must stay in step
                // with the property it tracks.
                if (ChangeTracker.OriginalValues.ContainsKey("Comarca1")
                    && ChangeTracker.OriginalValues["Comarca1"] == Comarca1)
                {
                    ChangeTracker.OriginalValues.Remove("Comarca1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Comarca1", previousValue);
                }
                if (Comarca1 != null && !Comarca1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Comarca1.StartTracking();
                }
            }
        }
    
        // Same steps for Empresa, copying Empresa.Codigo into Fk_empresa_habitual and listing this
        // Centro in Empresa.Centros.
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Centros.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // default(Nullable<int>) is null, so this clears the key exactly as the null
                // assignments in the other fixups do.
                Fk_empresa_habitual = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        // Same steps for Municipio1, but the key copied into Codigo_municipio is Municipio1.Id,
        // and clearing it uses default(Nullable<Guid>), which is null.
        private void FixupMunicipio1(Municipio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Municipio1 != null)
            {
                Municipio1.Centros.Add(this);
                Codigo_municipio = Municipio1.Id;
            }
            else if (!skipKeys)
            {
                Codigo_municipio = default(Nullable<Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio1")
                    && ChangeTracker.OriginalValues["Municipio1"] == Municipio1)
                {
                    ChangeTracker.OriginalValues.Remove("Municipio1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio1", previousValue);
                }
                if (Municipio1 != null && !Municipio1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio1.StartTracking();
                }
            }
        }
    
        // Same steps for Pais1; the foreign key Codigo_pais is taken from Pais1.Id_isonum rather
        // than a Codigo member, and is cleared to a null short.
        private void FixupPais1(Pais previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Pais1 != null)
            {
                Pais1.Centros.Add(this);
                Codigo_pais = Pais1.Id_isonum;
            }
            else if (!skipKeys)
            {
                Codigo_pais = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pais1")
                    && ChangeTracker.OriginalValues["Pais1"] == Pais1)
                {
                    ChangeTracker.OriginalValues.Remove("Pais1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais1", previousValue);
                }
                if (Pais1 != null && !Pais1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pais1.StartTracking();
                }
            }
        }
    
        // First of two references to Plantilla_repartos. It uses the target's Centros collection
        // and the Fk_plantilla1 key, so the two references never share an inverse list or a key.
        private void FixupPlantilla_repartos(Plantilla_repartos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Plantilla_repartos != null)
            {
                Plantilla_repartos.Centros.Add(this);
                Fk_plantilla1 = Plantilla_repartos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_plantilla1 = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_repartos")
                    && ChangeTracker.OriginalValues["Plantilla_repartos"] == Plantilla_repartos)
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_repartos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantilla_repartos", previousValue);
                }
                if (Plantilla_repartos != null && !Plantilla_repartos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_repartos.StartTracking();
                }
            }
        }
    
        // Second Plantilla_repartos reference. It uses the target's Centros1 collection and
        // Fk_plantilla2, so one template can serve as both references of a Centro and appear in
        // both of its lists. Original values are kept under "Plantilla_repartos1", apart from the
        // first reference.
        private void FixupPlantilla_repartos1(Plantilla_repartos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros1.Contains(this))
            {
                previousValue.Centros1.Remove(this);
            }
    
            if (Plantilla_repartos1 != null)
            {
                Plantilla_repartos1.Centros1.Add(this);
                Fk_plantilla2 = Plantilla_repartos1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_plantilla2 = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_repartos1")
                    && ChangeTracker.OriginalValues["Plantilla_repartos1"] == Plantilla_repartos1)
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_repartos1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantilla_repartos1", previousValue);
                }
                if (Plantilla_repartos1 != null && !Plantilla_repartos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_repartos1.StartTracking();
                }
            }
        }
    
        // Same steps for Provincia1, copying Provincia1.Codigo into Codigo_provincia and using
        // Provincia.Centros as the inverse list.
        private void FixupProvincia1(Provincia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Provincia1 != null)
            {
                Provincia1.Centros.Add(this);
                Codigo_provincia = Provincia1.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_provincia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Provincia1")
                    && ChangeTracker.OriginalValues["Provincia1"] == Provincia1)
                {
                    ChangeTracker.OriginalValues.Remove("Provincia1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Provincia1", previousValue);
                }
                if (Provincia1 != null && !Provincia1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Provincia1.StartTracking();
                }
            }
        }
    
        // Same steps for Seccione: Fk_seccion takes Seccione.Codigo, or null when the reference is
        // removed without skipKeys. The entity is moved between Seccione.Centros lists.
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Centros.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        #endregion
    
    #endregion

    }
}
