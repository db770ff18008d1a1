/*
 * Exposes the related records of a Centro as navigation properties: twenty-one lazily created
 * TrackableCollection properties and one single reference, Series_albaranes_venta. Each collection
 * property keeps a backing field and attaches its own Fixup handler to that collection's
 * CollectionChanged event, so adding or removing items through the collection reaches the handler.
 * Replacing a whole collection moves the subscription from the old instance to the new one and
 * then reports the change through OnNavigationPropertyChanged. Whole-collection replacement is
 * refused while ChangeTracker.ChangeTrackingEnabled is true, so once tracking is on, callers must
 * edit the existing collection in place. The single reference has no such check and runs its Fixup
 * method with the previous value on every real change.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class Centro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// [DataMember] puts the property into data contract serialization, while [XmlIgnore] keeps
        /// XmlSerializer from writing it; every navigation property in this class carries the same
        /// pair.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            // The getter never returns null. On the first read, or after the setter stored null,
            // it creates an empty collection and attaches FixupLibros_movimientos before handing
            // it out, so even the first Add reaches the handler.
            get {
                if (_libros_movimientos == null) {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set {
                // Assigning the instance already held does nothing: no exception even with
                // tracking on, no second subscription and no notification.
                if (!ReferenceEquals(_libros_movimientos, value)) {
                    // The check runs before any field changes, so when it throws, the old
                    // collection stays in place and stays subscribed.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_libros_movimientos != null) {
                        // Detaching first stops later edits to the discarded collection from still
                        // calling FixupLibros_movimientos on this Centro.
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    // Null is accepted. The field is then cleared and no handler is attached, and
                    // the next get replaces it with a fresh empty collection. For example, set the
                    // property to null and then read Count: the getter builds a new instance and
                    // returns 0.
                    if (_libros_movimientos != null) {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    // This is raised only after the new collection is stored and wired, so a
                    // listener that reads the property sees the replacement.
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            // Thanks to lazy creation, a Centro whose Liquidaciones was never assigned reads as an
            // empty, already subscribed collection rather than null.
            get {
                if (_liquidaciones == null) {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set {
                if (!ReferenceEquals(_liquidaciones, value)) {
                    // With tracking on, items must be added to or removed from the existing
                    // collection instead, so that FixupLiquidaciones sees each change.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones != null) {
                        // The -= and += pair keeps exactly one subscription per collection
                        // instance; skipping the removal would leave the old collection wired to
                        // this entity.
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null) {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    // The string passed must match the property name exactly, because it is the
                    // only link between this notification and the property; renaming the property
                    // means editing the literal too.
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            // The handler is attached in the same step that creates the collection, so no item can
            // be added to Liquidaciones_lineas without FixupLiquidaciones_lineas seeing it.
            get {
                if (_liquidaciones_lineas == null) {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set {
                // Reference equality, not content equality, decides whether this is a change: a
                // different collection with the same items still counts as a replacement and still
                // triggers the tracking check.
                if (!ReferenceEquals(_liquidaciones_lineas, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones_lineas != null) {
                        _liquidaciones_lineas.CollectionChanged -= FixupLiquidaciones_lineas;
                    }
                    _liquidaciones_lineas = value;
                    if (_liquidaciones_lineas != null) {
                        _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            // Like every collection here, this getter creates the collection once and then returns
            // the same instance on each read, so callers can hold the reference and edit it
            // directly.
            get {
                if (_liquidaciones_terceros_lineas == null) {
                    _liquidaciones_terceros_lineas = new TrackableCollection<Liquidaciones_terceros_lineas>();
                    _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                }
                return _liquidaciones_terceros_lineas;
            }
            set {
                // Replacing a collection is refused only while tracking is enabled; before
                // tracking starts, any collection, or null, may be assigned.
                if (!ReferenceEquals(_liquidaciones_terceros_lineas, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones_terceros_lineas != null) {
                        _liquidaciones_terceros_lineas.CollectionChanged -= FixupLiquidaciones_terceros_lineas;
                    }
                    _liquidaciones_terceros_lineas = value;
                    if (_liquidaciones_terceros_lineas != null) {
                        _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_terceros_lineas");
                }
            }
        }

        /// <summary>
        /// Maquinas follows the same pattern: lazy creation, a single CollectionChanged
        /// subscription to FixupMaquinas, and guarded replacement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Maquina> Maquinas
        {
            get {
                if (_maquinas == null) {
                    _maquinas = new TrackableCollection<Maquina>();
                    _maquinas.CollectionChanged += FixupMaquinas;
                }
                return _maquinas;
            }
            set {
                if (!ReferenceEquals(_maquinas, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Skipped when the field is still null, which happens when the setter runs
                    // before the getter has ever been read.
                    if (_maquinas != null) {
                        _maquinas.CollectionChanged -= FixupMaquinas;
                    }
                    _maquinas = value;
                    if (_maquinas != null) {
                        _maquinas.CollectionChanged += FixupMaquinas;
                    }
                    OnNavigationPropertyChanged("Maquinas");
                }
            }
        }

        /// <summary>
        /// Marcajes exposes its items through FixupMarcajes; edits made directly on the collection,
        /// not the setter, are what reach that handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marcaje> Marcajes
        {
            get {
                if (_marcajes == null) {
                    _marcajes = new TrackableCollection<Marcaje>();
                    _marcajes.CollectionChanged += FixupMarcajes;
                }
                return _marcajes;
            }
            set {
                if (!ReferenceEquals(_marcajes, value)) {
                    // The exception leaves both the field and its subscription untouched, so a
                    // caller that catches it can go on using the existing Marcajes collection.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_marcajes != null) {
                        _marcajes.CollectionChanged -= FixupMarcajes;
                    }
                    _marcajes = value;
                    if (_marcajes != null) {
                        _marcajes.CollectionChanged += FixupMarcajes;
                    }
                    OnNavigationPropertyChanged("Marcajes");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            // Reading Movimientos has a side effect the first time: it allocates the collection
            // and subscribes FixupMovimientos.
            get {
                if (_movimientos == null) {
                    _movimientos = new TrackableCollection<Movimiento>();
                    _movimientos.CollectionChanged += FixupMovimientos;
                }
                return _movimientos;
            }
            set {
                if (!ReferenceEquals(_movimientos, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movimientos != null) {
                        _movimientos.CollectionChanged -= FixupMovimientos;
                    }
                    // The field is overwritten only after the old handler is removed; reversing
                    // these steps would leave the previous collection subscribed with no reference
                    // left to detach it.
                    _movimientos = value;
                    if (_movimientos != null) {
                        _movimientos.CollectionChanged += FixupMovimientos;
                    }
                    OnNavigationPropertyChanged("Movimientos");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_temporales> Movimientos_temporales
        {
            // Movimientos_temporales is lazily created and wired to FixupMovimientos_temporales on
            // the first read.
            get {
                if (_movimientos_temporales == null) {
                    _movimientos_temporales = new TrackableCollection<Movimientos_temporales>();
                    _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                }
                return _movimientos_temporales;
            }
            set {
                if (!ReferenceEquals(_movimientos_temporales, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movimientos_temporales != null) {
                        _movimientos_temporales.CollectionChanged -= FixupMovimientos_temporales;
                    }
                    _movimientos_temporales = value;
                    // When value is null this block is skipped, and the getter later recreates and
                    // subscribes an empty collection.
                    if (_movimientos_temporales != null) {
                        _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                    }
                    OnNavigationPropertyChanged("Movimientos_temporales");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            // Movs_inmovilizado uses a field, a handler and a notification string that all share
            // the property name.
            get {
                if (_movs_inmovilizado == null) {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            set {
                if (!ReferenceEquals(_movs_inmovilizado, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movs_inmovilizado != null) {
                        _movs_inmovilizado.CollectionChanged -= FixupMovs_inmovilizado;
                    }
                    _movs_inmovilizado = value;
                    // After this, FixupMovs_inmovilizado is attached to the new collection only,
                    // so edits to either the old or new instance are never double-handled.
                    if (_movs_inmovilizado != null) {
                        _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }

        /// <summary>
        /// Ops holds Op items; its handler is FixupOps.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            get {
                if (_ops == null) {
                    _ops = new TrackableCollection<Op>();
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set {
                if (!ReferenceEquals(_ops, value)) {
                    // The same rule guards every collection property: no whole-collection swap
                    // while ChangeTrackingEnabled is true.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ops != null) {
                        _ops.CollectionChanged -= FixupOps;
                    }
                    _ops = value;
                    if (_ops != null) {
                        _ops.CollectionChanged += FixupOps;
                    }
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }

        /// <summary>
        /// Operarios exposes Operario items through a lazily created collection wired to
        /// FixupOperarios.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get {
                if (_operarios == null) {
                    _operarios = new TrackableCollection<Operario>();
                    _operarios.CollectionChanged += FixupOperarios;
                }
                return _operarios;
            }
            set {
                if (!ReferenceEquals(_operarios, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_operarios != null) {
                        _operarios.CollectionChanged -= FixupOperarios;
                    }
                    _operarios = value;
                    if (_operarios != null) {
                        _operarios.CollectionChanged += FixupOperarios;
                    }
                    // Raised only on a real swap; ordinary item changes go through FixupOperarios
                    // instead of this call.
                    OnNavigationPropertyChanged("Operarios");
                }
            }
        }

        /// <summary>
        /// Palets is created on demand and subscribed to FixupPalets before it is returned.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Palet> Palets
        {
            get {
                if (_palets == null) {
                    _palets = new TrackableCollection<Palet>();
                    _palets.CollectionChanged += FixupPalets;
                }
                return _palets;
            }
            set {
                if (!ReferenceEquals(_palets, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_palets != null) {
                        _palets.CollectionChanged -= FixupPalets;
                    }
                    _palets = value;
                    if (_palets != null) {
                        _palets.CollectionChanged += FixupPalets;
                    }
                    OnNavigationPropertyChanged("Palets");
                }
            }
        }

        /// <summary>
        /// Parametros follows the shared pattern with FixupParametros as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get {
                if (_parametros == null) {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set {
                if (!ReferenceEquals(_parametros, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros != null) {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null) {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }

        /// <summary>
        /// Unlike the collection properties, this single reference is never created on demand, so
        /// it can read as null; the getter just returns the field.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta
        {
            get {
                return _series_albaranes_venta;
            }
            // This setter has no ChangeTrackingEnabled check, so the reference may be replaced
            // whether tracking is on or off.
            set {
                if (!ReferenceEquals(_series_albaranes_venta, value)) {
                    // The old reference is saved because the field is overwritten first.
                    // FixupSeries_albaranes_venta then receives the previous value as its argument
                    // while the field already holds the new one; swapping the assignment and the
                    // call would change what the fixup sees.
                    var previousValue = _series_albaranes_venta;
                    _series_albaranes_venta = value;
                    // This is called with false for every real change, including a change to or
                    // from null; assigning the same reference skips both the fixup and the
                    // notification.
                    FixupSeries_albaranes_venta(previousValue, false);
                    // The notification is raised after the fixup, so listeners see the state the
                    // fixup left.
                    OnNavigationPropertyChanged("Series_albaranes_venta");
                }
            }
        }

        /// <summary>
        /// Ped_compra's property, element type and field share one name; the handler is
        /// FixupPed_compra.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get {
                if (_ped_compra == null) {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set {
                if (!ReferenceEquals(_ped_compra, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra != null) {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null) {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }

        /// <summary>
        /// Ped_venta is created on demand and wired to FixupPed_venta before it is returned.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get {
                if (_ped_venta == null) {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set {
                if (!ReferenceEquals(_ped_venta, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta != null) {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null) {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }

        /// <summary>
        /// Pres_venta follows the shared lazy-create and guarded-replace pattern with
        /// FixupPres_venta.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get {
                if (_pres_venta == null) {
                    _pres_venta = new TrackableCollection<Pres_venta>();
                    _pres_venta.CollectionChanged += FixupPres_venta;
                }
                return _pres_venta;
            }
            set {
                if (!ReferenceEquals(_pres_venta, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta != null) {
                        _pres_venta.CollectionChanged -= FixupPres_venta;
                    }
                    _pres_venta = value;
                    if (_pres_venta != null) {
                        _pres_venta.CollectionChanged += FixupPres_venta;
                    }
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }

        /// <summary>
        /// Previsiones holds Previsione items and is subscribed to FixupPrevisiones on creation or
        /// assignment.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsione> Previsiones
        {
            get {
                if (_previsiones == null) {
                    _previsiones = new TrackableCollection<Previsione>();
                    _previsiones.CollectionChanged += FixupPrevisiones;
                }
                return _previsiones;
            }
            set {
                if (!ReferenceEquals(_previsiones, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_previsiones != null) {
                        _previsiones.CollectionChanged -= FixupPrevisiones;
                    }
                    _previsiones = value;
                    if (_previsiones != null) {
                        _previsiones.CollectionChanged += FixupPrevisiones;
                    }
                    OnNavigationPropertyChanged("Previsiones");
                }
            }
        }

        /// <summary>
        /// Here the property name and element type differ: Safatas holds Solsavik items, while the
        /// field, the handler FixupSafatas and the notification string follow the property name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Solsavik> Safatas
        {
            get {
                if (_safatas == null) {
                    _safatas = new TrackableCollection<Solsavik>();
                    _safatas.CollectionChanged += FixupSafatas;
                }
                return _safatas;
            }
            set {
                if (!ReferenceEquals(_safatas, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_safatas != null) {
                        _safatas.CollectionChanged -= FixupSafatas;
                    }
                    _safatas = value;
                    if (_safatas != null) {
                        _safatas.CollectionChanged += FixupSafatas;
                    }
                    OnNavigationPropertyChanged("Safatas");
                }
            }
        }

        /// <summary>
        /// Traspasos and Traspasos1 hold the same element type, Traspaso, but each has its own
        /// field and handler, so the two collections are stored, subscribed and reported
        /// separately.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspaso> Traspasos
        {
            get {
                if (_traspasos == null) {
                    _traspasos = new TrackableCollection<Traspaso>();
                    _traspasos.CollectionChanged += FixupTraspasos;
                }
                return _traspasos;
            }
            set {
                if (!ReferenceEquals(_traspasos, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_traspasos != null) {
                        _traspasos.CollectionChanged -= FixupTraspasos;
                    }
                    _traspasos = value;
                    if (_traspasos != null) {
                        _traspasos.CollectionChanged += FixupTraspasos;
                    }
                    OnNavigationPropertyChanged("Traspasos");
                }
            }
        }

        /// <summary>
        /// Changes to Traspasos1 reach FixupTraspasos1 only, never FixupTraspasos, even though both
        /// collections carry Traspaso items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspaso> Traspasos1
        {
            get {
                if (_traspasos1 == null) {
                    _traspasos1 = new TrackableCollection<Traspaso>();
                    _traspasos1.CollectionChanged += FixupTraspasos1;
                }
                return _traspasos1;
            }
            set {
                if (!ReferenceEquals(_traspasos1, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_traspasos1 != null) {
                        _traspasos1.CollectionChanged -= FixupTraspasos1;
                    }
                    _traspasos1 = value;
                    if (_traspasos1 != null) {
                        _traspasos1.CollectionChanged += FixupTraspasos1;
                    }
                    // The literal "Traspasos1" keeps this notification distinct from the one
                    // raised by the Traspasos setter.
                    OnNavigationPropertyChanged("Traspasos1");
                }
            }
        }

        /// <summary>
        /// Visitas closes the set of collection properties with the same pattern, wired to
        /// FixupVisitas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Visita> Visitas
        {
            get {
                if (_visitas == null) {
                    _visitas = new TrackableCollection<Visita>();
                    _visitas.CollectionChanged += FixupVisitas;
                }
                return _visitas;
            }
            set {
                if (!ReferenceEquals(_visitas, value)) {
                    // Even for the last property, replacement while tracking is on throws before
                    // any state changes.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_visitas != null) {
                        _visitas.CollectionChanged -= FixupVisitas;
                    }
                    _visitas = value;
                    if (_visitas != null) {
                        _visitas.CollectionChanged += FixupVisitas;
                    }
                    // The notification comes last, after the old handler is removed and the new
                    // collection is stored and subscribed.
                    OnNavigationPropertyChanged("Visitas");
                }
            }
        }
    }
}
