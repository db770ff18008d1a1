/*
 * Holds one centre record as a change-tracked, serializable object: address and contact text,
 * document-series codes, GS1 and lot settings, plus single references and collections that link it
 * to many other record types. Each [DataMember] setter compares the new value with the stored one
 * and returns at once when they are equal; otherwise it stores the value and calls
 * OnPropertyChanged with the property's name. The key Codigo may only change while tracking is off
 * or the object is in the Added state. Foreign-key setters also pass the old value to
 * ChangeTracker.RecordOriginalValue. Outside deserialization they drop the matching navigation
 * reference when its key no longer equals the new value, so the loaded reference is not left
 * pointing at a record with a different key.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CalreNix
{
	// Each KnownType attribute names a type that DataContractSerializer will accept inside a
	// serialized Centro. The list covers the entity types of the navigation fields declared
	// further down, with one attribute per type even where two fields share a type.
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
        #region Primitive Properties
    
        // Codigo is the key. Unlike the foreign keys, its setter makes no RecordOriginalValue call
        // and clears no reference; it can only notify or refuse the change.
        [DataMember]
        public int Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The equality test runs before the tracking check, so assigning the current key
                // again never throws, even on a tracked object.
                if (_codigo != value)
                {
                    // Example: with tracking enabled and the object loaded as Unchanged, changing
                    // Codigo from 5 to 7 throws and _codigo stays 5. With tracking disabled, or
                    // with State Added, the same change is stored and notified.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    // The field is written before the notification, so a handler that reads Codigo
                    // sees the new key and not the old one.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        // A plain scalar: changes are notified but never handed to
        // ChangeTracker.RecordOriginalValue. The same holds for every property below that has no
        // navigation reference to keep in step.
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // For strings, != compares content, not instances, so assigning an equal string
                // held in another instance raises no event. Null and "" count as different, so
                // replacing null with "" raises PropertyChanged.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        // Via_publica is a foreign key matched against the Codigo of the vias_publicas reference.
        // Its setter shows the pattern every foreign-key property below repeats: record the old
        // value, clear a mismatched reference, store, then notify.
        [DataMember]
        public string Via_publica
        {
            get
            {
                return _via_publica;
            }
            set
            {
                if (_via_publica != value)
                {
                    // The call comes before the assignment because _via_publica still holds the
                    // old value here. Moving it below the store would record the new value as the
                    // original.
                    ChangeTracker.RecordOriginalValue("Via_publica", _via_publica);
                    // While IsDeserializing is true, no reference is cleared. A reference already
                    // restored from incoming data therefore survives even if its Codigo differs
                    // from the key being read.
                    if (!IsDeserializing)
                    {
                        // Example: vias_publicas is loaded with Codigo "A". Setting "B" sets the
                        // reference to null, and setting "A" leaves it in place. When no reference
                        // is loaded there is nothing to compare, and only the key changes.
                        if (this.vias_publicas != null && this.vias_publicas.Codigo != value)
                        {
                            this.vias_publicas = null;
                        }
                    }
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
                }
            }
        }
        private string _via_publica;
    
        // Direccion, Numero, Puerta and Piso are free text. No setter here checks their format or
        // length, so any string, including null, is stored.
        [DataMember]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;
    
        [DataMember]
        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private string _numero;
    
        [DataMember]
        public string Puerta
        {
            get
            {
                return _puerta;
            }
            set
            {
                if (_puerta != value)
                {
                    _puerta = value;
                    OnPropertyChanged("Puerta");
                }
            }
        }
        private string _puerta;
    
        // Nullable<Guid> uses lifted comparison. If both the stored value and the new value are
        // null, they count as equal and nothing happens. If only one side is null, they count as
        // different.
        [DataMember]
        public Nullable<System.Guid> Codigo_municipio
        {
            get
            {
                return _codigo_municipio;
            }
            set
            {
                if (_codigo_municipio != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_municipio", _codigo_municipio);
                    if (!IsDeserializing)
                    {
                        // Example: Municipio1 is loaded with a non-null Id G, and Codigo_municipio
                        // is set to null. Since G != null is true, Municipio1 is set to null, so
                        // clearing the key also drops the loaded municipality.
                        if (Municipio1 != null && Municipio1.Id != value)
                        {
                            Municipio1 = null;
                        }
                    }
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_municipio;
    
        // This text is independent of Codigo_municipio. Neither setter updates the other, so the
        // code and the name can disagree unless the caller sets both.
        [DataMember]
        public string Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;
    
        // Stored as a string, so leading zeros in a postal code are kept as typed and no numeric
        // range is checked.
        [DataMember]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        // Foreign key matched against Comarca1.Codigo. The linked object is reached through
        // Comarca1, because Comarca is the string property further down, which this setter never
        // touches.
        [DataMember]
        public string Codigo_comarca
        {
            get
            {
                return _codigo_comarca;
            }
            set
            {
                if (_codigo_comarca != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_comarca", _codigo_comarca);
                    if (!IsDeserializing)
                    {
                        if (Comarca1 != null && Comarca1.Codigo != value)
                        {
                            Comarca1 = null;
                        }
                    }
                    _codigo_comarca = value;
                    OnPropertyChanged("Codigo_comarca");
                }
            }
        }
        private string _codigo_comarca;
    
        [DataMember]
        public string Comarca
        {
            get
            {
                return _comarca;
            }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
        private string _comarca;
    
        // Same pattern against Provincia1.Codigo. The Provincia text property is not updated when
        // this key changes.
        [DataMember]
        public string Codigo_provincia
        {
            get
            {
                return _codigo_provincia;
            }
            set
            {
                if (_codigo_provincia != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_provincia", _codigo_provincia);
                    if (!IsDeserializing)
                    {
                        if (Provincia1 != null && Provincia1.Codigo != value)
                        {
                            Provincia1 = null;
                        }
                    }
                    _codigo_provincia = value;
                    OnPropertyChanged("Codigo_provincia");
                }
            }
        }
        private string _codigo_provincia;
    
        [DataMember]
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;
    
        // A nullable short matched against Pais1.Id_isonum. Setting null over a stored number
        // records the number as the original and notifies like any other change.
        [DataMember]
        public Nullable<short> Codigo_pais
        {
            get
            {
                return _codigo_pais;
            }
            set
            {
                if (_codigo_pais != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_pais", _codigo_pais);
                    if (!IsDeserializing)
                    {
                        if (Pais1 != null && Pais1.Id_isonum != value)
                        {
                            Pais1 = null;
                        }
                    }
                    _codigo_pais = value;
                    OnPropertyChanged("Codigo_pais");
                }
            }
        }
        private Nullable<short> _codigo_pais;
    
        // Country name as free text. It is kept apart from Codigo_pais and Pais1, and changing
        // either of those leaves this value as it was.
        [DataMember]
        public string Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        private string _pais;
    
        // Foreign key checked against the single Almacene reference's Codigo. It is the warehouse
        // reference, not any item of the _almacenes collection, that is dropped on a mismatch.
        [DataMember]
        public string Fk_almacen_habitual
        {
            get
            {
                return _fk_almacen_habitual;
            }
            set
            {
                if (_fk_almacen_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_habitual", _fk_almacen_habitual);
                    if (!IsDeserializing)
                    {
                        if (this.Almacene != null && this.Almacene.Codigo != value)
                        {
                            this.Almacene = null;
                        }
                    }
                    _fk_almacen_habitual = value;
                    OnPropertyChanged("Fk_almacen_habitual");
                }
            }
        }
        private string _fk_almacen_habitual;
    
        // Matched against the Serie of the Series_facturas_venta reference. Fk_serie_rec_fac_venta
        // further down points at the same entity type but works through Series_facturas_venta1, so
        // the two keys never clear each other's reference.
        [DataMember]
        public string Fk_serie_fac_venta
        {
            get
            {
                return _fk_serie_fac_venta;
            }
            set
            {
                if (_fk_serie_fac_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_fac_venta", _fk_serie_fac_venta);
                    if (!IsDeserializing)
                    {
                        if (this.Series_facturas_venta != null && this.Series_facturas_venta.Serie != value)
                        {
                            this.Series_facturas_venta = null;
                        }
                    }
                    _fk_serie_fac_venta = value;
                    OnPropertyChanged("Fk_serie_fac_venta");
                }
            }
        }
        private string _fk_serie_fac_venta;
    
        // Same pattern for the Series_presupuestos_venta reference, compared by its Serie.
        [DataMember]
        public string Fk_serie_pres_venta
        {
            get
            {
                return _fk_serie_pres_venta;
            }
            set
            {
                if (_fk_serie_pres_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_pres_venta", _fk_serie_pres_venta);
                    if (!IsDeserializing)
                    {
                        if (this.Series_presupuestos_venta != null && this.Series_presupuestos_venta.Serie != value)
                        {
                            this.Series_presupuestos_venta = null;
                        }
                    }
                    _fk_serie_pres_venta = value;
                    OnPropertyChanged("Fk_serie_pres_venta");
                }
            }
        }
        private string _fk_serie_pres_venta;
    
        // Same pattern for the Series_pedidos_venta reference, compared by its Serie.
        [DataMember]
        public string Fk_serie_ped_venta
        {
            get
            {
                return _fk_serie_ped_venta;
            }
            set
            {
                if (_fk_serie_ped_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_ped_venta", _fk_serie_ped_venta);
                    if (!IsDeserializing)
                    {
                        if (this.Series_pedidos_venta != null && this.Series_pedidos_venta.Serie != value)
                        {
                            this.Series_pedidos_venta = null;
                        }
                    }
                    _fk_serie_ped_venta = value;
                    OnPropertyChanged("Fk_serie_ped_venta");
                }
            }
        }
        private string _fk_serie_ped_venta;
    
        // Unlike the other series keys, this setter records no original value and clears no
        // reference. The Series_albaranes_venta reference is kept in step by
        // Fk_serie_alb_venta_tpv instead, so changing this value leaves that reference untouched.
        [DataMember]
        public string Fk_serie_alb_venta
        {
            get
            {
                return _fk_serie_alb_venta;
            }
            set
            {
                if (_fk_serie_alb_venta != value)
                {
                    _fk_serie_alb_venta = value;
                    OnPropertyChanged("Fk_serie_alb_venta");
                }
            }
        }
        private string _fk_serie_alb_venta;
    
        // Same pattern for the Series_pedidos_compra reference, compared by its Serie.
        [DataMember]
        public string Fk_serie_ped_compra
        {
            get
            {
                return _fk_serie_ped_compra;
            }
            set
            {
                if (_fk_serie_ped_compra != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_ped_compra", _fk_serie_ped_compra);
                    if (!IsDeserializing)
                    {
                        if (this.Series_pedidos_compra != null && this.Series_pedidos_compra.Serie != value)
                        {
                            this.Series_pedidos_compra = null;
                        }
                    }
                    _fk_serie_ped_compra = value;
                    OnPropertyChanged("Fk_serie_ped_compra");
                }
            }
        }
        private string _fk_serie_ped_compra;
    
        // Same pattern for the Series_albaranes_compra reference, compared by its Serie.
        [DataMember]
        public string Fk_serie_alb_compra
        {
            get
            {
                return _fk_serie_alb_compra;
            }
            set
            {
                if (_fk_serie_alb_compra != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_alb_compra", _fk_serie_alb_compra);
                    if (!IsDeserializing)
                    {
                        if (this.Series_albaranes_compra != null && this.Series_albaranes_compra.Serie != value)
                        {
                            this.Series_albaranes_compra = null;
                        }
                    }
                    _fk_serie_alb_compra = value;
                    OnPropertyChanged("Fk_serie_alb_compra");
                }
            }
        }
        private string _fk_serie_alb_compra;
    
        // Same pattern for the Series_facturas_compra reference, compared by its Serie.
        [DataMember]
        public string Fk_serie_fac_compra
        {
            get
            {
                return _fk_serie_fac_compra;
            }
            set
            {
                if (_fk_serie_fac_compra != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_fac_compra", _fk_serie_fac_compra);
                    if (!IsDeserializing)
                    {
                        if (this.Series_facturas_compra != null && this.Series_facturas_compra.Serie != value)
                        {
                            this.Series_facturas_compra = null;
                        }
                    }
                    _fk_serie_fac_compra = value;
                    OnPropertyChanged("Fk_serie_fac_compra");
                }
            }
        }
        private string _fk_serie_fac_compra;
    
        // Example: both Fk_serie_fac_venta and this key hold "F1", with both references loaded.
        // Setting this key to "R1" drops Series_facturas_venta1 only, and Series_facturas_venta
        // stays loaded.
        [DataMember]
        public string Fk_serie_rec_fac_venta
        {
            get
            {
                return _fk_serie_rec_fac_venta;
            }
            set
            {
                if (_fk_serie_rec_fac_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_rec_fac_venta", _fk_serie_rec_fac_venta);
                    if (!IsDeserializing)
                    {
                        if (Series_facturas_venta1 != null && Series_facturas_venta1.Serie != value)
                        {
                            Series_facturas_venta1 = null;
                        }
                    }
                    _fk_serie_rec_fac_venta = value;
                    OnPropertyChanged("Fk_serie_rec_fac_venta");
                }
            }
        }
        private string _fk_serie_rec_fac_venta;
    
        // Same pattern for the Series_op reference, compared by its Serie.
        [DataMember]
        public string Fk_serie_op
        {
            get
            {
                return _fk_serie_op;
            }
            set
            {
                if (_fk_serie_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_op", _fk_serie_op);
                    if (!IsDeserializing)
                    {
                        if (this.Series_op != null && this.Series_op.Serie != value)
                        {
                            this.Series_op = null;
                        }
                    }
                    _fk_serie_op = value;
                    OnPropertyChanged("Fk_serie_op");
                }
            }
        }
        private string _fk_serie_op;
    
        // Telefono_1, Telefono_2, Movil and Fax are plain strings. No setter normalises them, so
        // "600 000 000" and "600000000" count as different values and both raise a change.
        [DataMember]
        public string Telefono_1
        {
            get
            {
                return _telefono_1;
            }
            set
            {
                if (_telefono_1 != value)
                {
                    _telefono_1 = value;
                    OnPropertyChanged("Telefono_1");
                }
            }
        }
        private string _telefono_1;
    
        [DataMember]
        public string Telefono_2
        {
            get
            {
                return _telefono_2;
            }
            set
            {
                if (_telefono_2 != value)
                {
                    _telefono_2 = value;
                    OnPropertyChanged("Telefono_2");
                }
            }
        }
        private string _telefono_2;
    
        [DataMember]
        public string Movil
        {
            get
            {
                return _movil;
            }
            set
            {
                if (_movil != value)
                {
                    _movil = value;
                    OnPropertyChanged("Movil");
                }
            }
        }
        private string _movil;
    
        [DataMember]
        public string Fax
        {
            get
            {
                return _fax;
            }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }
        private string _fax;
    
        // No address validation happens here. Email1 and Email2 accept any string or null and
        // notify only when the text actually differs.
        [DataMember]
        public string Email1
        {
            get
            {
                return _email1;
            }
            set
            {
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private string _email1;
    
        [DataMember]
        public string Email2
        {
            get
            {
                return _email2;
            }
            set
            {
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        private string _email2;
    
        [DataMember]
        public string Piso
        {
            get
            {
                return _piso;
            }
            set
            {
                if (_piso != value)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
        private string _piso;
    
        // The setter that keeps the Series_albaranes_venta reference in step, matching it by
        // Serie. Example: the reference is loaded with Serie "T1", and this key is set to "T2":
        // the reference is dropped, while Fk_serie_alb_venta keeps whatever it held.
        [DataMember]
        public string Fk_serie_alb_venta_tpv
        {
            get
            {
                return _fk_serie_alb_venta_tpv;
            }
            set
            {
                if (_fk_serie_alb_venta_tpv != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_alb_venta_tpv", _fk_serie_alb_venta_tpv);
                    if (!IsDeserializing)
                    {
                        if (this.Series_albaranes_venta != null && this.Series_albaranes_venta.Serie != value)
                        {
                            this.Series_albaranes_venta = null;
                        }
                    }
                    _fk_serie_alb_venta_tpv = value;
                    OnPropertyChanged("Fk_serie_alb_venta_tpv");
                }
            }
        }
        private string _fk_serie_alb_venta_tpv;
    
        // Same pattern for the Series_hojas_carga reference, compared by its Serie.
        [DataMember]
        public string Fk_serie_hoja_carga
        {
            get
            {
                return _fk_serie_hoja_carga;
            }
            set
            {
                if (_fk_serie_hoja_carga != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_hoja_carga", _fk_serie_hoja_carga);
                    if (!IsDeserializing)
                    {
                        if (this.Series_hojas_carga != null && this.Series_hojas_carga.Serie != value)
                        {
                            this.Series_hojas_carga = null;
                        }
                    }
                    _fk_serie_hoja_carga = value;
                    OnPropertyChanged("Fk_serie_hoja_carga");
                }
            }
        }
        private string _fk_serie_hoja_carga;
    
        // A non-nullable bool, so it reads false until it is set. An event is raised only when the
        // value actually flips.
        [DataMember]
        public bool Validar_alb_venta_manual
        {
            get
            {
                return _validar_alb_venta_manual;
            }
            set
            {
                if (_validar_alb_venta_manual != value)
                {
                    _validar_alb_venta_manual = value;
                    OnPropertyChanged("Validar_alb_venta_manual");
                }
            }
        }
        private bool _validar_alb_venta_manual;
    
        // The notification strings must match the property names exactly, lowercase gs1 prefix
        // included. Listeners match by name, and the compiler does not check these literals.
        [DataMember]
        public string gs1_indicador_extension
        {
            get
            {
                return _gs1_indicador_extension;
            }
            set
            {
                if (_gs1_indicador_extension != value)
                {
                    _gs1_indicador_extension = value;
                    OnPropertyChanged("gs1_indicador_extension");
                }
            }
        }
        private string _gs1_indicador_extension;
    
        [DataMember]
        public string gs1_prefijo
        {
            get
            {
                return _gs1_prefijo;
            }
            set
            {
                if (_gs1_prefijo != value)
                {
                    _gs1_prefijo = value;
                    OnPropertyChanged("gs1_prefijo");
                }
            }
        }
        private string _gs1_prefijo;
    
        [DataMember]
        public string gs1_codigo_empresa
        {
            get
            {
                return _gs1_codigo_empresa;
            }
            set
            {
                if (_gs1_codigo_empresa != value)
                {
                    _gs1_codigo_empresa = value;
                    OnPropertyChanged("gs1_codigo_empresa");
                }
            }
        }
        private string _gs1_codigo_empresa;
    
        // Null and 0 are distinct here. Setting 0 over null counts as a change and raises
        // PropertyChanged, while setting null over null does nothing.
        [DataMember]
        public Nullable<int> gs1_contador
        {
            get
            {
                return _gs1_contador;
            }
            set
            {
                if (_gs1_contador != value)
                {
                    _gs1_contador = value;
                    OnPropertyChanged("gs1_contador");
                }
            }
        }
        private Nullable<int> _gs1_contador;
    
        // Stored as a byte, so only 0 to 255 fit. A wider value needs a cast, and in the default
        // unchecked context that cast wraps: (byte)256 stores 0.
        [DataMember]
        public byte Tipo_centro
        {
            get
            {
                return _tipo_centro;
            }
            set
            {
                if (_tipo_centro != value)
                {
                    _tipo_centro = value;
                    OnPropertyChanged("Tipo_centro");
                }
            }
        }
        private byte _tipo_centro;
    
        [DataMember]
        public string Cae
        {
            get
            {
                return _cae;
            }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _cae;
    
        // Stored as a string with no length check in this setter, so more than one character is
        // accepted as written.
        [DataMember]
        public string Letra_inicio_lote_automatico
        {
            get
            {
                return _letra_inicio_lote_automatico;
            }
            set
            {
                if (_letra_inicio_lote_automatico != value)
                {
                    _letra_inicio_lote_automatico = value;
                    OnPropertyChanged("Letra_inicio_lote_automatico");
                }
            }
        }
        private string _letra_inicio_lote_automatico;
    
        // These two keys are Nullable<short>, so null is distinct from 0. That matches the
        // nullable short used for Codigo_pais above.
        private Nullable<short> _fk_plantilla1;
        private Nullable<short> _fk_plantilla2;
        private string _rvc_punto_descarga;
        private string _rvc_usuario;
        private string _rvc_password;
        private string _fk_serie_alb_liq;
        private Nullable<int> _fk_seccion;
        private bool _envio_rvc;
        private string _fk_bascula_habitual;
        private string _codigo_empresa_solsavik;
        // Nullable<bool> gives three states. Code reading it must treat null separately from
        // false.
        private Nullable<bool> _habilitar_alta_componentes_op;
        private Nullable<int> _fk_empresa_habitual;
        private string _letra_ref_local_emcs;
        private string _nif;
        private string _razon_social;
        private string _codigo_ropo;
        private Nullable<bool> _fifo_almacen_habitual;
        private string _dav_aut_comp_salida;
        private string _dav_autorizado_por;
        private Nullable<bool> _trasp_consumo_otros_centros;
        private string _dav_firma_nombre;
        private string _codigo_icg;
        private Nullable<bool> _rvc_admite_pgq;
        private string _cuenta_articulo_comodines;
        private string _codigo_centro_consum;

        #endregion
        #region Navigation Properties
    
        // One-to-many links are held as TrackableCollection fields, and one-to-one links as single
        // object fields. Several related types appear in both forms, for example Almacene,
        // Maquina, Series_albaranes_liq, Series_albaranes_compra and Series_albaranes_venta.
        private TrackableCollection<Activo> _activos;
        private TrackableCollection<Alb_compra> _alb_compra;
        private TrackableCollection<Alb_liq> _alb_liq;
        private TrackableCollection<Alb_venta> _alb_venta;
        private TrackableCollection<Almacene> _almacenes;
        // A single Almacene object, kept apart from the _almacenes collection above. The
        // Fk_almacen_habitual setter compares the Almacene property's Codigo against the new key.
        private Almacene _almacene;
        private TrackableCollection<Almacenes_graficos> _almacenes_graficos;
        private TrackableCollection<Archivo_RVC> _archivo_RVC;
        private TrackableCollection<Articulo> _articulos;
        private TrackableCollection<Articulos_centros> _articulos_centros;
        private TrackableCollection<Cargas_descargas> _cargas_descargas;
        private Maquina _maquina;
        private Comarca _comarca1;
        private Empresa _empresa;
        private Municipio _municipio1;
        private Pais _pais1;
        // Two references of the same type, Plantilla_repartos, sit side by side. Each is its own
        // field and must not be swapped for the other.
        private Plantilla_repartos _plantilla_repartos;
        private Plantilla_repartos _plantilla_repartos1;
        private Provincia _provincia1;
        private Seccione _seccione;
        private Series_albaranes_compra _series_albaranes_compra;
        private Series_albaranes_liq _series_albaranes_liq;
        private Series_facturas_compra _series_facturas_compra;
        // Two references of type Series_facturas_venta. The setters tie the Series_facturas_venta
        // property to Fk_serie_fac_venta and the Series_facturas_venta1 property to
        // Fk_serie_rec_fac_venta.
        private Series_facturas_venta _series_facturas_venta;
        private Series_facturas_venta _series_facturas_venta1;
        private Series_hojas_carga _series_hojas_carga;
        private Series_op _series_op;
        private Series_pedidos_compra _series_pedidos_compra;
        private Series_pedidos_venta _series_pedidos_venta;
        private Series_presupuestos_venta _series_presupuestos_venta;
        private vias_publicas _vias_publicas;
        private TrackableCollection<Cierres_caja> _cierres_caja;
        private TrackableCollection<Contratos_venta> _contratos_venta;
        private TrackableCollection<Copage> _copages;
        private TrackableCollection<Escandallo_cabecera> _escandallo_cabecera;
        private TrackableCollection<Etiquetas_palets> _etiquetas_palets;
        private TrackableCollection<Fac_compra> _fac_compra;
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;
        private TrackableCollection<Facturas_venta> _facturas_venta;
        private TrackableCollection<Fichaje> _fichajes;
        private TrackableCollection<FT_articulos> _fT_articulos;
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera;
        private TrackableCollection<Incidencia> _incidencias;
        private TrackableCollection<Inventario_cabecera> _inventario_cabecera;
        private TrackableCollection<Libros_grupo_mov> _libros_grupo_mov;
        private TrackableCollection<Libros_movimientos> _libros_movimientos;
        private TrackableCollection<Liquidacione> _liquidaciones;
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;
        private TrackableCollection<Liquidaciones_terceros_lineas> _liquidaciones_terceros_lineas;
        private TrackableCollection<Maquina> _maquinas;
        private TrackableCollection<Marcaje> _marcajes;
        private TrackableCollection<Movimiento> _movimientos;
        private TrackableCollection<Movimientos_temporales> _movimientos_temporales;
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;
        private TrackableCollection<Op> _ops;
        private TrackableCollection<Operario> _operarios;
        private TrackableCollection<Palet> _palets;
        private TrackableCollection<Parametro> _parametros;
        // A single Series_albaranes_venta reference. Its property is cleared by the
        // Fk_serie_alb_venta_tpv setter when the Serie no longer matches, and it is distinct from
        // the _series_albaranes_venta1 collection below.
        private Series_albaranes_venta _series_albaranes_venta;
        private TrackableCollection<Ped_compra> _ped_compra;
        private TrackableCollection<Ped_venta> _ped_venta;
        private TrackableCollection<Pres_venta> _pres_venta;
        private TrackableCollection<Previsione> _previsiones;
        private TrackableCollection<Solsavik> _safatas;
        // Two collections of Traspaso items are held in separate fields. Adding an item to one
        // does nothing to the other.
        private TrackableCollection<Traspaso> _traspasos;
        private TrackableCollection<Traspaso> _traspasos1;
        private TrackableCollection<Visita> _visitas;
        private TrackableCollection<Emcs> _emcs;
        private TrackableCollection<Series_albaranes_liq> _series_albaranes_liq1;
        private TrackableCollection<Documentacion> _documentacions;
        private TrackableCollection<Dav> _davs;
        private TrackableCollection<Persona> _personas;
        private TrackableCollection<Series_albaranes_compra> _series_albaranes_compra1;
        private TrackableCollection<Series_albaranes_venta> _series_albaranes_venta1;
        private TrackableCollection<Calidad> _calidads;

        #endregion
        #region ChangeTracking
    
        // Holds an ObjectChangeTracker. The setters above never touch this field directly; they
        // always go through the ChangeTracker member.
        private ObjectChangeTracker _changeTracker;
        
        #endregion
        #region Query Controls
        
        // Unlike the [DataMember] properties, PuedeCerrar has no equality check and calls no
        // OnPropertyChanged, so every assignment is stored without notifying listeners.
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                // Assigning the same value again still writes the field, and bound listeners are
                // not told of any change.
                _PuedeCerrar = value;
            }
        }
        #endregion
    }
}
