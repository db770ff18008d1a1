/*
 * Holds the navigation properties of the partial Centro entity: single references to related
 * entities, and collections of dependent entities. Each single-reference setter does nothing when
 * given the same instance. Otherwise it stores the new value, passes the old value to the matching
 * Fixup method, and raises a navigation-change notification, in that order. Each collection getter
 * creates its collection lazily and hooks the matching Fixup handler to CollectionChanged.
 * Replacing a whole collection moves that handler from the old instance to the new one, and is
 * refused while ChangeTracker has change tracking enabled.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;


namespace CalreNix
{
    #region entitats
	public partial class Centro : IObjectWithChangeTracker, INotifyPropertyChanged
	{
		#region Navigation Properties
		/// <summary>
		/// DataMember lets DataContractSerializer and DataContractJsonSerializer write this
		/// navigation property. XmlIgnore makes XmlSerializer skip it, so an XML-serialized Centro
		/// carries none of these related objects.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public Empresa Empresa
		{
			get
			{
				return _empresa;
			}
			set
			{
				// The reference check makes reassigning the same instance a no-op, so no fixup
				// runs and no event fires. For example, reading Empresa and writing it straight
				// back changes nothing, and setting null when the field is already null also
				// changes nothing.
				if (!ReferenceEquals(_empresa, value))
				{
					// The old reference is kept because the field is overwritten on the next line.
					// FixupEmpresa then sees the old value only through this argument.
					var previousValue = _empresa;
					// The field is assigned before the fixup call, so FixupEmpresa already reads
					// the new value from _empresa and gets the old one from its parameter.
					_empresa = value;
					FixupEmpresa(previousValue);
					// Listeners are told only after the fixup has run, so by the time they read
					// the property both the field and whatever FixupEmpresa adjusted are already
					// updated.
					OnNavigationPropertyChanged("Empresa");
				}
			}
		}

		[DataMember]
		[XmlIgnore]
		public Municipio Municipio1
		{
			get
			{
				return _municipio1;
			}
			set
			{
				// A null value passes this check whenever a reference is held, so assigning null
				// clears _municipio1 and still hands the old Municipio to FixupMunicipio1.
				if (!ReferenceEquals(_municipio1, value))
				{
					var previousValue = _municipio1;
					_municipio1 = value;
					FixupMunicipio1(previousValue);
					OnNavigationPropertyChanged("Municipio1");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Pais Pais1
		{
			get
			{
				return _pais1;
			}
			set
			{
				if (!ReferenceEquals(_pais1, value))
				{
					var previousValue = _pais1;
					_pais1 = value;
					FixupPais1(previousValue);
					OnNavigationPropertyChanged("Pais1");
				}
			}
		}
		/// <summary>
		/// Plantilla_repartos and Plantilla_repartos1 have the same type but separate fields,
		/// fixups and notification names. Assigning one leaves the other untouched, even when both
		/// point to the same instance.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public Plantilla_repartos Plantilla_repartos
		{
			get
			{
				return _plantilla_repartos;
			}
			set
			{
				if (!ReferenceEquals(_plantilla_repartos, value))
				{
					var previousValue = _plantilla_repartos;
					_plantilla_repartos = value;
					// FixupPlantilla_repartos receives only this property's previous value; the
					// sibling Plantilla_repartos1 has its own fixup.
					FixupPlantilla_repartos(previousValue);
					OnNavigationPropertyChanged("Plantilla_repartos");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Plantilla_repartos Plantilla_repartos1
		{
			get
			{
				return _plantilla_repartos1;
			}
			set
			{
				if (!ReferenceEquals(_plantilla_repartos1, value))
				{
					var previousValue = _plantilla_repartos1;
					_plantilla_repartos1 = value;
					// Only this property's own previous value reaches FixupPlantilla_repartos1,
					// and the event names "Plantilla_repartos1", so listeners can tell the two
					// same-typed references apart.
					FixupPlantilla_repartos1(previousValue);
					OnNavigationPropertyChanged("Plantilla_repartos1");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Provincia Provincia1
		{
			get
			{
				return _provincia1;
			}
			set
			{
				if (!ReferenceEquals(_provincia1, value))
				{
					var previousValue = _provincia1;
					_provincia1 = value;
					FixupProvincia1(previousValue);
					OnNavigationPropertyChanged("Provincia1");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Seccione Seccione
		{
			get
			{
				return _seccione;
			}
			set
			{
				if (!ReferenceEquals(_seccione, value))
				{
					var previousValue = _seccione;
					_seccione = value;
					FixupSeccione(previousValue);
					OnNavigationPropertyChanged("Seccione");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_albaranes_compra Series_albaranes_compra
		{
			get
			{
				return _series_albaranes_compra;
			}
			set
			{
				if (!ReferenceEquals(_series_albaranes_compra, value))
				{
					var previousValue = _series_albaranes_compra;
					_series_albaranes_compra = value;
					FixupSeries_albaranes_compra(previousValue);
					OnNavigationPropertyChanged("Series_albaranes_compra");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_albaranes_liq Series_albaranes_liq
		{
			get
			{
				return _series_albaranes_liq;
			}
			set
			{
				if (!ReferenceEquals(_series_albaranes_liq, value))
				{
					var previousValue = _series_albaranes_liq;
					_series_albaranes_liq = value;
					FixupSeries_albaranes_liq(previousValue);
					OnNavigationPropertyChanged("Series_albaranes_liq");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_facturas_compra Series_facturas_compra
		{
			get
			{
				return _series_facturas_compra;
			}
			set
			{
				if (!ReferenceEquals(_series_facturas_compra, value))
				{
					var previousValue = _series_facturas_compra;
					_series_facturas_compra = value;
					FixupSeries_facturas_compra(previousValue);
					OnNavigationPropertyChanged("Series_facturas_compra");
				}
			}
		}
		/// <summary>
		/// Series_facturas_venta and Series_facturas_venta1 follow the same split as the two
		/// Plantilla_repartos properties: one type, two independent references with separate
		/// fixups.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public Series_facturas_venta Series_facturas_venta
		{
			get
			{
				return _series_facturas_venta;
			}
			set
			{
				if (!ReferenceEquals(_series_facturas_venta, value))
				{
					var previousValue = _series_facturas_venta;
					_series_facturas_venta = value;
					FixupSeries_facturas_venta(previousValue);
					OnNavigationPropertyChanged("Series_facturas_venta");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_facturas_venta Series_facturas_venta1
		{
			get
			{
				return _series_facturas_venta1;
			}
			set
			{
				if (!ReferenceEquals(_series_facturas_venta1, value))
				{
					var previousValue = _series_facturas_venta1;
					_series_facturas_venta1 = value;
					FixupSeries_facturas_venta1(previousValue);
					// The notification string must match the property name exactly. Renaming the
					// property without updating this literal would send listeners a name that no
					// longer exists.
					OnNavigationPropertyChanged("Series_facturas_venta1");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_hojas_carga Series_hojas_carga
		{
			get
			{
				return _series_hojas_carga;
			}
			set
			{
				if (!ReferenceEquals(_series_hojas_carga, value))
				{
					var previousValue = _series_hojas_carga;
					_series_hojas_carga = value;
					FixupSeries_hojas_carga(previousValue);
					OnNavigationPropertyChanged("Series_hojas_carga");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_op Series_op
		{
			get
			{
				return _series_op;
			}
			set
			{
				if (!ReferenceEquals(_series_op, value))
				{
					var previousValue = _series_op;
					_series_op = value;
					FixupSeries_op(previousValue);
					OnNavigationPropertyChanged("Series_op");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_pedidos_compra Series_pedidos_compra
		{
			get
			{
				return _series_pedidos_compra;
			}
			set
			{
				if (!ReferenceEquals(_series_pedidos_compra, value))
				{
					var previousValue = _series_pedidos_compra;
					_series_pedidos_compra = value;
					FixupSeries_pedidos_compra(previousValue);
					OnNavigationPropertyChanged("Series_pedidos_compra");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_pedidos_venta Series_pedidos_venta
		{
			get
			{
				return _series_pedidos_venta;
			}
			set
			{
				if (!ReferenceEquals(_series_pedidos_venta, value))
				{
					var previousValue = _series_pedidos_venta;
					_series_pedidos_venta = value;
					FixupSeries_pedidos_venta(previousValue);
					OnNavigationPropertyChanged("Series_pedidos_venta");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public Series_presupuestos_venta Series_presupuestos_venta
		{
			get
			{
				return _series_presupuestos_venta;
			}
			set
			{
				if (!ReferenceEquals(_series_presupuestos_venta, value))
				{
					var previousValue = _series_presupuestos_venta;
					_series_presupuestos_venta = value;
					FixupSeries_presupuestos_venta(previousValue);
					OnNavigationPropertyChanged("Series_presupuestos_venta");
				}
			}
		}
		/// <summary>
		/// The property has the same name as its type, which C# allows. Inside this class,
		/// vias_publicas on its own refers to the property, not the type.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public vias_publicas vias_publicas
		{
			get
			{
				return _vias_publicas;
			}
			set
			{
				if (!ReferenceEquals(_vias_publicas, value))
				{
					var previousValue = _vias_publicas;
					_vias_publicas = value;
					// The casing of this fixup name follows the lowercase property rather than the
					// capitalised Fixup prefix followed by a capitalised name used elsewhere.
					Fixupvias_publicas(previousValue);
					OnNavigationPropertyChanged("vias_publicas");
				}
			}
		}
		/// <summary>
		/// The collection properties from here down share one pattern. The getter never returns
		/// null, and the setter swaps the whole collection while keeping the fixup handler attached
		/// to exactly one instance.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Cierres_caja> Cierres_caja
		{
			get
			{
				// The collection is created on first read, so an entity loaded without any
				// Cierres_caja still returns an empty collection instead of null.
				if (_cierres_caja == null)
				{
					_cierres_caja = new TrackableCollection<Cierres_caja>();
					// The handler is hooked as soon as the collection exists, so Add and Remove
					// calls made through this getter already reach FixupCierres_caja.
					_cierres_caja.CollectionChanged += FixupCierres_caja;
				}
				return _cierres_caja;
			}
			set
			{
				// The same-instance check comes before the tracking check, so assigning the
				// current collection back to itself never throws, even while tracking is enabled.
				if (!ReferenceEquals(_cierres_caja, value))
				{
					// Replacing the collection is allowed only while change tracking is off, for
					// instance while the object is still being built or deserialized. With
					// tracking on, callers must add or remove items on the existing collection
					// instead.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					// The handler is unhooked from the outgoing collection first, so later edits
					// to that detached instance no longer run FixupCierres_caja for this Centro.
					if (_cierres_caja != null)
					{
						_cierres_caja.CollectionChanged -= FixupCierres_caja;
					}
					_cierres_caja = value;
					// Null may be assigned. The field then stays null until the next read, when
					// the getter creates a fresh empty collection with the handler hooked.
					if (_cierres_caja != null)
					{
						_cierres_caja.CollectionChanged += FixupCierres_caja;
					}
					// The event fires only after the new collection is wired, so a listener that
					// reads Cierres_caja gets the new instance with its handler already attached.
					OnNavigationPropertyChanged("Cierres_caja");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Contratos_venta> Contratos_venta
		{
			get
			{
				if (_contratos_venta == null)
				{
					_contratos_venta = new TrackableCollection<Contratos_venta>();
					_contratos_venta.CollectionChanged += FixupContratos_venta;
				}
				return _contratos_venta;
			}
			set
			{
				if (!ReferenceEquals(_contratos_venta, value))
				{
					// The same rule applies as for Cierres_caja: a tracked Centro throws
					// InvalidOperationException on a different Contratos_venta instance and
					// accepts only the one it already holds.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_contratos_venta != null)
					{
						_contratos_venta.CollectionChanged -= FixupContratos_venta;
					}
					_contratos_venta = value;
					if (_contratos_venta != null)
					{
						_contratos_venta.CollectionChanged += FixupContratos_venta;
					}
					OnNavigationPropertyChanged("Contratos_venta");
				}
			}
		}
		/// <summary>
		/// Copages is plural while its element type Copage is singular. The field, fixup and
		/// notification name all use the plural property name.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Copage> Copages
		{
			get
			{
				// A null field here means either that the collection was never read or that null
				// was assigned through the setter; both cases get a fresh, hooked, empty
				// collection.
				if (_copages == null)
				{
					_copages = new TrackableCollection<Copage>();
					_copages.CollectionChanged += FixupCopages;
				}
				return _copages;
			}
			set
			{
				if (!ReferenceEquals(_copages, value))
				{
					// The exception message names FixupChangeTrackingCollection rather than
					// Copages, so the message alone does not say which property was being set.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_copages != null)
					{
						_copages.CollectionChanged -= FixupCopages;
					}
					_copages = value;
					if (_copages != null)
					{
						_copages.CollectionChanged += FixupCopages;
					}
					OnNavigationPropertyChanged("Copages");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Escandallo_cabecera> Escandallo_cabecera
		{
			get
			{
				if (_escandallo_cabecera == null)
				{
					_escandallo_cabecera = new TrackableCollection<Escandallo_cabecera>();
					_escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
				}
				return _escandallo_cabecera;
			}
			set
			{
				if (!ReferenceEquals(_escandallo_cabecera, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_escandallo_cabecera != null)
					{
						_escandallo_cabecera.CollectionChanged -= FixupEscandallo_cabecera;
					}
					_escandallo_cabecera = value;
					if (_escandallo_cabecera != null)
					{
						_escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
					}
					OnNavigationPropertyChanged("Escandallo_cabecera");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Etiquetas_palets> Etiquetas_palets
		{
			get
			{
				if (_etiquetas_palets == null)
				{
					_etiquetas_palets = new TrackableCollection<Etiquetas_palets>();
					_etiquetas_palets.CollectionChanged += FixupEtiquetas_palets;
				}
				return _etiquetas_palets;
			}
			set
			{
				if (!ReferenceEquals(_etiquetas_palets, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_etiquetas_palets != null)
					{
						_etiquetas_palets.CollectionChanged -= FixupEtiquetas_palets;
					}
					_etiquetas_palets = value;
					if (_etiquetas_palets != null)
					{
						_etiquetas_palets.CollectionChanged += FixupEtiquetas_palets;
					}
					OnNavigationPropertyChanged("Etiquetas_palets");
				}
			}
		}
		/// <summary>
		/// Fac_compra repeats the lazy getter and guarded setter. If a new collection property is
		/// added, all four places must use the same field and handler: creation, unhooking, hooking
		/// and the notification name.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Fac_compra> Fac_compra
		{
			get
			{
				if (_fac_compra == null)
				{
					_fac_compra = new TrackableCollection<Fac_compra>();
					_fac_compra.CollectionChanged += FixupFac_compra;
				}
				return _fac_compra;
			}
			set
			{
				if (!ReferenceEquals(_fac_compra, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_fac_compra != null)
					{
						_fac_compra.CollectionChanged -= FixupFac_compra;
					}
					_fac_compra = value;
					// Subscribing only when the value is non-null keeps a null assignment from
					// throwing on the event access.
					if (_fac_compra != null)
					{
						_fac_compra.CollectionChanged += FixupFac_compra;
					}
					OnNavigationPropertyChanged("Fac_compra");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
		{
			get
			{
				if (_facturas_simpl_cabecera == null)
				{
					_facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
					_facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
				}
				return _facturas_simpl_cabecera;
			}
			set
			{
				if (!ReferenceEquals(_facturas_simpl_cabecera, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_facturas_simpl_cabecera != null)
					{
						_facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
					}
					_facturas_simpl_cabecera = value;
					if (_facturas_simpl_cabecera != null)
					{
						_facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
					}
					OnNavigationPropertyChanged("Facturas_simpl_cabecera");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Facturas_venta> Facturas_venta
		{
			get
			{
				if (_facturas_venta == null)
				{
					_facturas_venta = new TrackableCollection<Facturas_venta>();
					_facturas_venta.CollectionChanged += FixupFacturas_venta;
				}
				return _facturas_venta;
			}
			set
			{
				if (!ReferenceEquals(_facturas_venta, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_facturas_venta != null)
					{
						_facturas_venta.CollectionChanged -= FixupFacturas_venta;
					}
					_facturas_venta = value;
					if (_facturas_venta != null)
					{
						_facturas_venta.CollectionChanged += FixupFacturas_venta;
					}
					OnNavigationPropertyChanged("Facturas_venta");
				}
			}
		}
		/// <summary>
		/// Fichajes is plural over the Fichaje element type; its field, handler and event name
		/// follow the property name.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Fichaje> Fichajes
		{
			get
			{
				if (_fichajes == null)
				{
					_fichajes = new TrackableCollection<Fichaje>();
					_fichajes.CollectionChanged += FixupFichajes;
				}
				return _fichajes;
			}
			set
			{
				if (!ReferenceEquals(_fichajes, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_fichajes != null)
					{
						_fichajes.CollectionChanged -= FixupFichajes;
					}
					_fichajes = value;
					if (_fichajes != null)
					{
						_fichajes.CollectionChanged += FixupFichajes;
					}
					OnNavigationPropertyChanged("Fichajes");
				}
			}
		}
		/// <summary>
		/// The field _fT_articulos keeps the capital T from the property name, with only the first
		/// letter lowered.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<FT_articulos> FT_articulos
		{
			get
			{
				if (_fT_articulos == null)
				{
					_fT_articulos = new TrackableCollection<FT_articulos>();
					_fT_articulos.CollectionChanged += FixupFT_articulos;
				}
				return _fT_articulos;
			}
			set
			{
				if (!ReferenceEquals(_fT_articulos, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_fT_articulos != null)
					{
						_fT_articulos.CollectionChanged -= FixupFT_articulos;
					}
					_fT_articulos = value;
					if (_fT_articulos != null)
					{
						_fT_articulos.CollectionChanged += FixupFT_articulos;
					}
					OnNavigationPropertyChanged("FT_articulos");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
		{
			get
			{
				if (_hoja_carga_cabecera == null)
				{
					_hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
					_hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
				}
				return _hoja_carga_cabecera;
			}
			set
			{
				if (!ReferenceEquals(_hoja_carga_cabecera, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_hoja_carga_cabecera != null)
					{
						_hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
					}
					_hoja_carga_cabecera = value;
					if (_hoja_carga_cabecera != null)
					{
						_hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
					}
					OnNavigationPropertyChanged("Hoja_carga_cabecera");
				}
			}
		}
		/// <summary>
		/// Incidencias holds Incidencia items and follows the same create-on-read,
		/// swap-only-when-untracked rules as the collections above.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Incidencia> Incidencias
		{
			get
			{
				if (_incidencias == null)
				{
					_incidencias = new TrackableCollection<Incidencia>();
					_incidencias.CollectionChanged += FixupIncidencias;
				}
				return _incidencias;
			}
			set
			{
				if (!ReferenceEquals(_incidencias, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_incidencias != null)
					{
						_incidencias.CollectionChanged -= FixupIncidencias;
					}
					_incidencias = value;
					if (_incidencias != null)
					{
						_incidencias.CollectionChanged += FixupIncidencias;
					}
					OnNavigationPropertyChanged("Incidencias");
				}
			}
		}
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Inventario_cabecera> Inventario_cabecera
		{
			get
			{
				if (_inventario_cabecera == null)
				{
					_inventario_cabecera = new TrackableCollection<Inventario_cabecera>();
					_inventario_cabecera.CollectionChanged += FixupInventario_cabecera;
				}
				return _inventario_cabecera;
			}
			set
			{
				if (!ReferenceEquals(_inventario_cabecera, value))
				{
					// While tracking is enabled, Inventario_cabecera can only be changed through
					// its items, and every such change goes through the hooked
					// FixupInventario_cabecera handler.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_inventario_cabecera != null)
					{
						_inventario_cabecera.CollectionChanged -= FixupInventario_cabecera;
					}
					_inventario_cabecera = value;
					if (_inventario_cabecera != null)
					{
						_inventario_cabecera.CollectionChanged += FixupInventario_cabecera;
					}
					OnNavigationPropertyChanged("Inventario_cabecera");
				}
			}
		}
		/// <summary>
		/// Libros_grupo_mov is the last collection here, with the same lazy creation and guarded
		/// replacement as the others.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Libros_grupo_mov> Libros_grupo_mov
		{
			get
			{
				if (_libros_grupo_mov == null)
				{
					_libros_grupo_mov = new TrackableCollection<Libros_grupo_mov>();
					_libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
				}
				return _libros_grupo_mov;
			}
			set
			{
				if (!ReferenceEquals(_libros_grupo_mov, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					
					if (_libros_grupo_mov != null)
					{
						_libros_grupo_mov.CollectionChanged -= FixupLibros_grupo_mov;
					}
					_libros_grupo_mov = value;
					if (_libros_grupo_mov != null)
					{
						_libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
					}
					// As in every setter above, the notification is raised only when a different
					// instance was actually stored.
					OnNavigationPropertyChanged("Libros_grupo_mov");
				}
			}
		}
		#endregion
	}
    #endregion
}
