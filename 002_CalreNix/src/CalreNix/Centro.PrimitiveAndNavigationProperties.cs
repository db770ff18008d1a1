/*
 * Holds Centro's data-contract properties: scalar values, foreign-key values, and the related
 * entities and collections those keys point to. Every setter first compares against the current
 * value and does nothing on a match, so PropertyChanged and the tracker only see real changes.
 * Foreign-key setters record the old value with ChangeTracker before overwriting it. Outside
 * deserialization they also drop a loaded reference whose key no longer matches. Collection
 * properties are created lazily with a CollectionChanged handler attached and can only be replaced
 * while change tracking is off; single references pass their previous value to a Fixup method
 * before OnNavigationPropertyChanged is raised.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Centro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Key of the Plantilla_repartos reference, matched against its Codigo. Example: with the
        /// field at 3 and Plantilla_repartos.Codigo at 3, setting 5 records 3 as the original
        /// value, clears Plantilla_repartos because 3 != 5, stores 5 and raises the event. Setting
        /// 5 a second time does nothing at all.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_plantilla1
        {
            get { return _fk_plantilla1; }
            set
            {
                if (_fk_plantilla1 != value)
                {
                    // Called before the field is overwritten, so the tracker receives the value
                    // held before this change rather than the incoming one.
                    ChangeTracker.RecordOriginalValue("Fk_plantilla1", _fk_plantilla1);
                    // Outside deserialization, a loaded reference that disagrees with the new key
                    // is dropped, so the key and the reference do not name different rows. Setting
                    // the key to null also clears the reference, because a non-null Codigo
                    // compares unequal to null. While IsDeserializing is true, the reference is
                    // kept whatever its key.
                    if (!IsDeserializing && Plantilla_repartos != null && Plantilla_repartos.Codigo != value)
                    {
                        Plantilla_repartos = null;
                    }
                    // The new value is stored only after the reference check, so the comparison
                    // above tests the reference against the incoming value, not the stored one.
                    _fk_plantilla1 = value;
                    OnPropertyChanged("Fk_plantilla1");
                }
            }
        }

        /// <summary>
        /// Same pattern as Fk_plantilla1 but bound to the second reference, Plantilla_repartos1.
        /// The two keys are checked independently, so both may hold the same Codigo without either
        /// reference being cleared.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_plantilla2
        {
            get { return _fk_plantilla2; }
            set
            {
                if (_fk_plantilla2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_plantilla2", _fk_plantilla2);
                    if (!IsDeserializing && Plantilla_repartos1 != null && Plantilla_repartos1.Codigo != value)
                    {
                        Plantilla_repartos1 = null;
                    }
                    _fk_plantilla2 = value;
                    OnPropertyChanged("Fk_plantilla2");
                }
            }
        }

        /// <summary>
        /// Plain scalar: no original value is recorded and no reference is touched. Only
        /// PropertyChanged is raised, and only when the string actually changes; string != compares
        /// contents, so assigning an equal string held in another instance raises nothing.
        /// </summary>
        [DataMember]
        public string Rvc_punto_descarga
        {
            get { return _rvc_punto_descarga; }
            set
            {
                if (_rvc_punto_descarga != value)
                {
                    _rvc_punto_descarga = value;
                    OnPropertyChanged("Rvc_punto_descarga");
                }
            }
        }

        /// <summary>
        /// Same plain pattern. Null and the empty string count as different values, so switching
        /// between them raises the event.
        /// </summary>
        [DataMember]
        public string Rvc_usuario
        {
            get { return _rvc_usuario; }
            set
            {
                if (_rvc_usuario != value)
                {
                    _rvc_usuario = value;
                    OnPropertyChanged("Rvc_usuario");
                }
            }
        }

        /// <summary>
        /// Stored, compared and serialized as an ordinary string DataMember, like the other Rvc_
        /// strings, with no original value recorded.
        /// </summary>
        [DataMember]
        public string Rvc_password
        {
            get { return _rvc_password; }
            set
            {
                if (_rvc_password != value)
                {
                    _rvc_password = value;
                    OnPropertyChanged("Rvc_password");
                }
            }
        }

        /// <summary>
        /// String key for Series_albaranes_liq, matched against its Serie rather than a Codigo.
        /// String != is an ordinal, case-sensitive comparison, so a value that differs only in
        /// letter case still clears the reference.
        /// </summary>
        [DataMember]
        public string Fk_serie_alb_liq
        {
            get { return _fk_serie_alb_liq; }
            set
            {
                if (_fk_serie_alb_liq != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_alb_liq", _fk_serie_alb_liq);
                    if (!IsDeserializing && Series_albaranes_liq != null && Series_albaranes_liq.Serie != value)
                    {
                        Series_albaranes_liq = null;
                    }
                    _fk_serie_alb_liq = value;
                    OnPropertyChanged("Fk_serie_alb_liq");
                }
            }
        }

        /// <summary>
        /// Int key for Seccione, handled like Fk_plantilla1: a change to null, or to any number
        /// other than Seccione.Codigo, detaches Seccione.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing && Seccione != null && Seccione.Codigo != value)
                    {
                        Seccione = null;
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so unlike the Nullable&lt;bool&gt; flags below it has no unset state; the
        /// guard only suppresses events on redundant writes.
        /// </summary>
        [DataMember]
        public bool Envio_rvc
        {
            get { return _envio_rvc; }
            set
            {
                if (_envio_rvc != value)
                {
                    _envio_rvc = value;
                    OnPropertyChanged("Envio_rvc");
                }
            }
        }

        /// <summary>
        /// String key for Maquina, compared with Maquina.Codigo. A mismatch clears Maquina through
        /// its own setter, which then also runs FixupMaquina and raises
        /// OnNavigationPropertyChanged.
        /// </summary>
        [DataMember]
        public string Fk_bascula_habitual
        {
            get { return _fk_bascula_habitual; }
            set
            {
                if (_fk_bascula_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_bascula_habitual", _fk_bascula_habitual);
                    if (!IsDeserializing && Maquina != null && Maquina.Codigo != value)
                    {
                        // Assigning through the property rather than the field means the Maquina
                        // setter's fixup and notification run before the new key is stored.
                        Maquina = null;
                    }
                    _fk_bascula_habitual = value;
                    OnPropertyChanged("Fk_bascula_habitual");
                }
            }
        }

        /// <summary>
        /// Plain string, not tied to any reference in this class's properties; changing it records
        /// no original value.
        /// </summary>
        [DataMember]
        public string Codigo_empresa_solsavik
        {
            get { return _codigo_empresa_solsavik; }
            set
            {
                if (_codigo_empresa_solsavik != value)
                {
                    _codigo_empresa_solsavik = value;
                    OnPropertyChanged("Codigo_empresa_solsavik");
                }
            }
        }

        /// <summary>
        /// Three-state flag. Going from null to false counts as a change and raises the event,
        /// because the lifted != treats null as different from every value. The name passed to
        /// OnPropertyChanged must match this property's lower-case name exactly.
        /// </summary>
        [DataMember]
        public Nullable<bool> habilitar_alta_componentes_op
        {
            get { return _habilitar_alta_componentes_op; }
            set
            {
                if (_habilitar_alta_componentes_op != value)
                {
                    _habilitar_alta_componentes_op = value;
                    OnPropertyChanged("habilitar_alta_componentes_op");
                }
            }
        }

        /// <summary>
        /// Key for Empresa, compared with Empresa.Codigo, with the same record-then-clear order as
        /// the other key setters.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa_habitual
        {
            get { return _fk_empresa_habitual; }
            set
            {
                if (_fk_empresa_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual);
                    // Example: with Empresa.Codigo at 7 and the field null, setting 7 records null
                    // as the original value, keeps Empresa because the codes match, then stores 7.
                    if (!IsDeserializing && Empresa != null && Empresa.Codigo != value)
                    {
                        Empresa = null;
                    }
                    _fk_empresa_habitual = value;
                    OnPropertyChanged("Fk_empresa_habitual");
                }
            }
        }

        /// <summary>
        /// Plain string with no length or format check; any value, including null, is accepted.
        /// </summary>
        [DataMember]
        public string Letra_ref_local_emcs
        {
            get { return _letra_ref_local_emcs; }
            set
            {
                if (_letra_ref_local_emcs != value)
                {
                    _letra_ref_local_emcs = value;
                    OnPropertyChanged("Letra_ref_local_emcs");
                }
            }
        }

        /// <summary>
        /// Accepted as given with no format validation; only a change of content raises
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public string Nif
        {
            get { return _nif; }
            set
            {
                if (_nif != value)
                {
                    _nif = value;
                    OnPropertyChanged("Nif");
                }
            }
        }

        /// <summary>
        /// Plain text property; like Nif, it is not tracked as an original value.
        /// </summary>
        [DataMember]
        public string Razon_social
        {
            get { return _razon_social; }
            set
            {
                if (_razon_social != value)
                {
                    _razon_social = value;
                    OnPropertyChanged("Razon_social");
                }
            }
        }

        /// <summary>
        /// Plain string; only the change guard and the notification apply.
        /// </summary>
        [DataMember]
        public string Codigo_ropo
        {
            get { return _codigo_ropo; }
            set
            {
                if (_codigo_ropo != value)
                {
                    _codigo_ropo = value;
                    OnPropertyChanged("Codigo_ropo");
                }
            }
        }

        /// <summary>
        /// Three-state flag; null, true and false are all distinct, so any switch between them
        /// raises the event.
        /// </summary>
        [DataMember]
        public Nullable<bool> Fifo_almacen_habitual
        {
            get { return _fifo_almacen_habitual; }
            set
            {
                if (_fifo_almacen_habitual != value)
                {
                    _fifo_almacen_habitual = value;
                    OnPropertyChanged("Fifo_almacen_habitual");
                }
            }
        }

        /// <summary>
        /// Plain string; the Dav_ properties are independent of each other and none of them is
        /// checked against a reference.
        /// </summary>
        [DataMember]
        public string Dav_aut_comp_salida
        {
            get { return _dav_aut_comp_salida; }
            set
            {
                if (_dav_aut_comp_salida != value)
                {
                    _dav_aut_comp_salida = value;
                    OnPropertyChanged("Dav_aut_comp_salida");
                }
            }
        }

        [DataMember]
        public string Dav_autorizado_por
        {
            get { return _dav_autorizado_por; }
            set
            {
                if (_dav_autorizado_por != value)
                {
                    _dav_autorizado_por = value;
                    OnPropertyChanged("Dav_autorizado_por");
                }
            }
        }

        /// <summary>
        /// Three-state flag handled like Fifo_almacen_habitual.
        /// </summary>
        [DataMember]
        public Nullable<bool> Trasp_consumo_otros_centros
        {
            get { return _trasp_consumo_otros_centros; }
            set
            {
                if (_trasp_consumo_otros_centros != value)
                {
                    _trasp_consumo_otros_centros = value;
                    OnPropertyChanged("Trasp_consumo_otros_centros");
                }
            }
        }

        [DataMember]
        public string Dav_firma_nombre
        {
            get { return _dav_firma_nombre; }
            set
            {
                if (_dav_firma_nombre != value)
                {
                    _dav_firma_nombre = value;
                    OnPropertyChanged("Dav_firma_nombre");
                }
            }
        }

        /// <summary>
        /// Plain string; only PropertyChanged is raised on a real change.
        /// </summary>
        [DataMember]
        public string Codigo_icg
        {
            get { return _codigo_icg; }
            set
            {
                if (_codigo_icg != value)
                {
                    _codigo_icg = value;
                    OnPropertyChanged("Codigo_icg");
                }
            }
        }

        /// <summary>
        /// Three-state flag; null to true and null to false both count as changes.
        /// </summary>
        [DataMember]
        public Nullable<bool> Rvc_admite_pgq
        {
            get { return _rvc_admite_pgq; }
            set
            {
                if (_rvc_admite_pgq != value)
                {
                    _rvc_admite_pgq = value;
                    OnPropertyChanged("Rvc_admite_pgq");
                }
            }
        }

        /// <summary>
        /// Plain string with no link to the Articulos collection or any other navigation property.
        /// </summary>
        [DataMember]
        public string Cuenta_articulo_comodines
        {
            get { return _cuenta_articulo_comodines; }
            set
            {
                if (_cuenta_articulo_comodines != value)
                {
                    _cuenta_articulo_comodines = value;
                    OnPropertyChanged("Cuenta_articulo_comodines");
                }
            }
        }

        /// <summary>
        /// Last scalar property; same guard-and-notify pattern, with no original value recorded.
        /// </summary>
        [DataMember]
        public string Codigo_centro_consum
        {
            get { return _codigo_centro_consum; }
            set
            {
                if (_codigo_centro_consum != value)
                {
                    _codigo_centro_consum = value;
                    OnPropertyChanged("Codigo_centro_consum");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// All collection properties share one pattern. The getter never returns null: the first
        /// access builds an empty TrackableCollection and hooks FixupActivos, so items added or
        /// removed through it reach that handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Activo> Activos
        {
            get
            {
                if (_activos == null)
                {
                    _activos = new TrackableCollection<Activo>();
                    _activos.CollectionChanged += FixupActivos;
                }
                return _activos;
            }
            set
            {
                // Assigning the instance already held is ignored, so the handler is never attached
                // twice to the same collection.
                if (!ReferenceEquals(_activos, value))
                {
                    // Replacing the whole collection is refused while tracking is on, so callers
                    // must edit the existing collection and each change passes through its
                    // CollectionChanged handler. The throw happens before any handler is moved, so
                    // the current collection stays fully wired.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler is detached from the outgoing collection first, so later edits
                    // to that collection no longer reach this Centro.
                    if (_activos != null)
                    {
                        _activos.CollectionChanged -= FixupActivos;
                    }
                    // Null is accepted here; the next get then creates a fresh empty collection
                    // and hooks the handler again.
                    _activos = value;
                    if (_activos != null)
                    {
                        _activos.CollectionChanged += FixupActivos;
                    }
                    OnNavigationPropertyChanged("Activos");
                }
            }
        }

        /// <summary>
        /// Same lazy, replace-only-while-untracked pattern as Activos, bound to FixupAlb_compra.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }

        /// <summary>
        /// Same pattern, bound to FixupAlb_liq; the property shares its name with the element type
        /// Alb_liq.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                {
                    _alb_liq = new TrackableCollection<Alb_liq>();
                    _alb_liq.CollectionChanged += FixupAlb_liq;
                }
                return _alb_liq;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged -= FixupAlb_liq;
                    }
                    _alb_liq = value;
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged += FixupAlb_liq;
                    }
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }

        /// <summary>
        /// Same pattern, bound to FixupAlb_venta.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }

        /// <summary>
        /// Besides the collection handler, each Almacene in this collection has its
        /// HandleCascadeDelete subscribed to this Centro's ChangeTracker.ObjectStateChanging event.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Almacene> Almacenes
        {
            get
            {
                if (_almacenes == null)
                {
                    _almacenes = new TrackableCollection<Almacene>();
                    _almacenes.CollectionChanged += FixupAlmacenes;
                }
                return _almacenes;
            }
            set
            {
                if (!ReferenceEquals(_almacenes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged -= FixupAlmacenes;
                        // Old items are unsubscribed before the field changes, so a warehouse that
                        // leaves with the old collection stops receiving this Centro's state
                        // changes.
                        foreach (var item in _almacenes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _almacenes = value;
                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged += FixupAlmacenes;
                        // Only items present at assignment time are subscribed here. The lazy
                        // getter starts from an empty collection, so it has nothing to subscribe.
                        foreach (var item in _almacenes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Almacenes");
                }
            }
        }

        /// <summary>
        /// Single reference. The previous value is kept so that FixupAlmacene receives the old
        /// object as its argument while the new one is already in the field.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    // The field is set before the fixup runs, so anything FixupAlmacene reads from
                    // _almacene is the new value.
                    _almacene = value;
                    // All three reference setters in this class pass false as the second argument.
                    FixupAlmacene(previousValue, false);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }

        /// <summary>
        /// Same collection pattern as Activos, bound to FixupAlmacenes_graficos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Almacenes_graficos> Almacenes_graficos
        {
            get
            {
                if (_almacenes_graficos == null)
                {
                    _almacenes_graficos = new TrackableCollection<Almacenes_graficos>();
                    _almacenes_graficos.CollectionChanged += FixupAlmacenes_graficos;
                }
                return _almacenes_graficos;
            }
            set
            {
                if (!ReferenceEquals(_almacenes_graficos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_almacenes_graficos != null)
                    {
                        _almacenes_graficos.CollectionChanged -= FixupAlmacenes_graficos;
                    }
                    _almacenes_graficos = value;
                    if (_almacenes_graficos != null)
                    {
                        _almacenes_graficos.CollectionChanged += FixupAlmacenes_graficos;
                    }
                    OnNavigationPropertyChanged("Almacenes_graficos");
                }
            }
        }

        /// <summary>
        /// Same pattern, bound to FixupArchivo_RVC; the backing field keeps the upper-case RVC
        /// suffix.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Archivo_RVC> Archivo_RVC
        {
            get
            {
                if (_archivo_RVC == null)
                {
                    _archivo_RVC = new TrackableCollection<Archivo_RVC>();
                    _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                }
                return _archivo_RVC;
            }
            set
            {
                if (!ReferenceEquals(_archivo_RVC, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged -= FixupArchivo_RVC;
                    }
                    _archivo_RVC = value;
                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                    }
                    OnNavigationPropertyChanged("Archivo_RVC");
                }
            }
        }

        /// <summary>
        /// Same pattern, bound to FixupArticulos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }

        /// <summary>
        /// Same pattern, bound to FixupArticulos_centros.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_centros> Articulos_centros
        {
            get
            {
                if (_articulos_centros == null)
                {
                    _articulos_centros = new TrackableCollection<Articulos_centros>();
                    _articulos_centros.CollectionChanged += FixupArticulos_centros;
                }
                return _articulos_centros;
            }
            set
            {
                if (!ReferenceEquals(_articulos_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged -= FixupArticulos_centros;
                    }
                    _articulos_centros = value;
                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged += FixupArticulos_centros;
                    }
                    OnNavigationPropertyChanged("Articulos_centros");
                }
            }
        }

        /// <summary>
        /// Same pattern, bound to FixupCargas_descargas; this is the last collection property here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas
        {
            get
            {
                if (_cargas_descargas == null)
                {
                    _cargas_descargas = new TrackableCollection<Cargas_descargas>();
                    _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                }
                return _cargas_descargas;
            }
            set
            {
                if (!ReferenceEquals(_cargas_descargas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged -= FixupCargas_descargas;
                    }
                    _cargas_descargas = value;
                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                    }
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }

        /// <summary>
        /// Reference whose Codigo is compared by the Fk_bascula_habitual setter. This setter does
        /// not call RecordOriginalValue directly; it only swaps the field, runs FixupMaquina with
        /// the previous value and raises the navigation event.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue, false);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }

        /// <summary>
        /// Same reference pattern as Almacene, with the previous value handed to FixupComarca1
        /// before OnNavigationPropertyChanged is raised.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Comarca Comarca1
        {
            get { return _comarca1; }
            set
            {
                if (!ReferenceEquals(_comarca1, value))
                {
                    var previousValue = _comarca1;
                    _comarca1 = value;
                    FixupComarca1(previousValue, false);
                    OnNavigationPropertyChanged("Comarca1");
                }
            }
        }

        #endregion
    }
}
