/*
 * Holds the links from a Parametro to other entities, with one read/write property and one field
 * for each link. Every setter follows the same steps. It returns at once when the new value is the
 * instance already stored. Otherwise it keeps the old reference, stores the new one, passes the
 * old one to the matching Fixup method, and then reports the change through
 * OnNavigationPropertyChanged with the property's name. [DataMember] puts each link in
 * data-contract serialization, and [XmlIgnore] makes XmlSerializer skip it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
        
        /// <summary>
        /// Campañas and Campañas1 share a type but have separate fields, fixups and change names.
        /// The same Campañas instance can be stored in both, because each setter compares the new
        /// value only with its own field.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // ReferenceEquals compares identity and ignores any Equals or == overrides.
                // Assigning the instance already stored, or null when the field already holds
                // null, skips the fixup and the notice. A different object with equal data still
                // counts as a change and runs every step.
                if (!ReferenceEquals(_campañas, value))
                {
                    // The old reference must be taken before the field is overwritten. After that
                    // point nothing in this setter still points to the replaced Campañas, and
                    // FixupCampañas receives it only through this local.
                    var previousValue = _campañas;
                    // The field is written before the fixup runs, so during FixupCampañas the
                    // property already returns the new value. Example: going from instance A to
                    // instance B, the fixup gets A while _campañas holds B. Going from A to null,
                    // it gets A while _campañas holds null.
                    _campañas = value;
                    // If this call throws, the field keeps the new value and the notice below is
                    // never raised, because the notice only follows a fixup that returns normally.
                    FixupCampañas(previousValue);
                    // The notice comes last, after the field and the fixup have both finished. The
                    // name is a hand-written literal that repeats the property name, so a rename
                    // has to change it as well.
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }

        /// <summary>
        /// This is the second Campañas link. Its setter writes only _campañas1, calls
        /// FixupCampañas1 and reports "Campañas1", so it changes independently of Campañas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas1
        {
            get { return _campañas1; }
            set
            {
                if (!ReferenceEquals(_campañas1, value))
                {
                    var previousValue = _campañas1;
                    _campañas1 = value;
                    FixupCampañas1(previousValue);
                    OnNavigationPropertyChanged("Campañas1");
                }
            }
        }

        /// <summary>
        /// Setting Denom_origen from a stored instance to null still runs FixupDenom_origen with
        /// the old instance and raises the notice, because null is a different reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }

        /// <summary>
        /// Divisa1 is the only link of type Divisa here. Its guard, its fixup call with the former
        /// Divisa and its "Divisa1" notice follow the same order as every other setter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }

        /// <summary>
        /// This is the first of four Formas_de_pago links (Formas_de_pago through Formas_de_pago3).
        /// Each has its own field and fixup, and none of these setters calls another link's fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }

        /// <summary>
        /// The number in Formas_de_pago1 only tells the four links of the same type apart. What
        /// this setter compares, stores and reports all belongs to _formas_de_pago1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago1
        {
            get { return _formas_de_pago1; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago1, value))
                {
                    var previousValue = _formas_de_pago1;
                    _formas_de_pago1 = value;
                    FixupFormas_de_pago1(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago1");
                }
            }
        }

        /// <summary>
        /// Assigning the object that Formas_de_pago2 already holds returns early. Assigning an
        /// object that Formas_de_pago1 holds still changes this field, because the guard checks
        /// only _formas_de_pago2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago2
        {
            get { return _formas_de_pago2; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago2, value))
                {
                    var previousValue = _formas_de_pago2;
                    _formas_de_pago2 = value;
                    FixupFormas_de_pago2(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago2");
                }
            }
        }

        /// <summary>
        /// This is the last Formas_de_pago link. The literal "Formas_de_pago3" is the only thing
        /// that separates this change from the other three links of the same type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago3
        {
            get { return _formas_de_pago3; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago3, value))
                {
                    var previousValue = _formas_de_pago3;
                    _formas_de_pago3 = value;
                    FixupFormas_de_pago3(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago3");
                }
            }
        }

        /// <summary>
        /// This is one of two Ivas_grupos_personas links. The other, Ivas_grupos_personas1, comes
        /// further down and has its own field and fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_personas Ivas_grupos_personas
        {
            get { return _ivas_grupos_personas; }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_personas, value))
                {
                    var previousValue = _ivas_grupos_personas;
                    _ivas_grupos_personas = value;
                    FixupIvas_grupos_personas(previousValue);
                    OnNavigationPropertyChanged("Ivas_grupos_personas");
                }
            }
        }

        /// <summary>
        /// There are six Libros_tipos_movimientos links: this one, 1 to 4 directly below, and 5
        /// near the end. Each runs the compare, store, fixup and notify steps against a separate
        /// field.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos
        {
            get { return _libros_tipos_movimientos; }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos, value))
                {
                    var previousValue = _libros_tipos_movimientos;
                    _libros_tipos_movimientos = value;
                    FixupLibros_tipos_movimientos(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos");
                }
            }
        }

        /// <summary>
        /// The getter returns _libros_tipos_movimientos1 directly. It does no lazy loading and does
        /// not fall back to the other links of the same type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos1
        {
            get { return _libros_tipos_movimientos1; }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos1, value))
                {
                    var previousValue = _libros_tipos_movimientos1;
                    _libros_tipos_movimientos1 = value;
                    FixupLibros_tipos_movimientos1(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos1");
                }
            }
        }

        /// <summary>
        /// When the field held null, the fixup gets null as the previous value. For example, on an
        /// assignment from null to an instance, FixupLibros_tipos_movimientos2 receives null while
        /// the field already holds the instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos2
        {
            get { return _libros_tipos_movimientos2; }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos2, value))
                {
                    var previousValue = _libros_tipos_movimientos2;
                    _libros_tipos_movimientos2 = value;
                    FixupLibros_tipos_movimientos2(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos2");
                }
            }
        }

        /// <summary>
        /// Setting this to the object already in _libros_tipos_movimientos3 does nothing. Setting
        /// an equal but separate object runs the whole sequence.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos3
        {
            get { return _libros_tipos_movimientos3; }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos3, value))
                {
                    var previousValue = _libros_tipos_movimientos3;
                    _libros_tipos_movimientos3 = value;
                    FixupLibros_tipos_movimientos3(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos3");
                }
            }
        }

        /// <summary>
        /// Libros_tipos_movimientos4 closes the run of numbered links of this type.
        /// Libros_tipos_movimientos5 follows the same pattern later in the region.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos4
        {
            get { return _libros_tipos_movimientos4; }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos4, value))
                {
                    var previousValue = _libros_tipos_movimientos4;
                    _libros_tipos_movimientos4 = value;
                    FixupLibros_tipos_movimientos4(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos4");
                }
            }
        }

        /// <summary>
        /// Nothing here checks the new Mensaje. Any instance or null is accepted, stored and passed
        /// on through the fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Mensaje Mensaje
        {
            get { return _mensaje; }
            set
            {
                if (!ReferenceEquals(_mensaje, value))
                {
                    var previousValue = _mensaje;
                    _mensaje = value;
                    FixupMensaje(previousValue);
                    OnNavigationPropertyChanged("Mensaje");
                }
            }
        }

        /// <summary>
        /// Municipio1 is the only Municipio link in this region. Its change is reported as
        /// "Municipio1", the property name, not the type name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio1
        {
            get { return _municipio1; }
            set
            {
                if (!ReferenceEquals(_municipio1, value))
                {
                    var previousValue = _municipio1;
                    _municipio1 = value;
                    FixupMunicipio1(previousValue);
                    OnNavigationPropertyChanged("Municipio1");
                }
            }
        }

        /// <summary>
        /// Pais1 writes _pais1 before FixupPais1 runs. Any code reached from the fixup that reads
        /// Pais1 therefore already sees the new value.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Pais Pais1
        {
            get { return _pais1; }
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
        /// This is the first of two Series_hojas_carga links. Series_hojas_carga1 appears later and
        /// changes independently.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_hojas_carga Series_hojas_carga
        {
            get { return _series_hojas_carga; }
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

        /// <summary>
        /// Four Tipos_mov_inmovilizado links follow in order: this one and 1 to 3. Each has its own
        /// field, fixup method and notice name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado
        {
            get { return _tipos_mov_inmovilizado; }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado, value))
                {
                    var previousValue = _tipos_mov_inmovilizado;
                    _tipos_mov_inmovilizado = value;
                    FixupTipos_mov_inmovilizado(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado");
                }
            }
        }

        /// <summary>
        /// Changing Tipos_mov_inmovilizado1 leaves the other three links of this type as they were,
        /// even when they hold the same instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado1
        {
            get { return _tipos_mov_inmovilizado1; }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado1, value))
                {
                    var previousValue = _tipos_mov_inmovilizado1;
                    _tipos_mov_inmovilizado1 = value;
                    FixupTipos_mov_inmovilizado1(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado1");
                }
            }
        }

        /// <summary>
        /// The previousValue local exists only for the fixup call. Once the field is overwritten,
        /// this setter has no other way back to the replaced instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado2
        {
            get { return _tipos_mov_inmovilizado2; }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado2, value))
                {
                    var previousValue = _tipos_mov_inmovilizado2;
                    _tipos_mov_inmovilizado2 = value;
                    FixupTipos_mov_inmovilizado2(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado2");
                }
            }
        }

        /// <summary>
        /// The notice raised after FixupTipos_mov_inmovilizado3 carries "Tipos_mov_inmovilizado3".
        /// That name is the only way to tell the four same-typed changes apart.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado3
        {
            get { return _tipos_mov_inmovilizado3; }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado3, value))
                {
                    var previousValue = _tipos_mov_inmovilizado3;
                    _tipos_mov_inmovilizado3 = value;
                    FixupTipos_mov_inmovilizado3(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado3");
                }
            }
        }

        /// <summary>
        /// If code reacting to this change assigns the same Perfiles_jornadas again, the reference
        /// check ends the call at once, so the reassignment cannot start the sequence over.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Perfiles_jornadas Perfiles_jornadas
        {
            get { return _perfiles_jornadas; }
            set
            {
                if (!ReferenceEquals(_perfiles_jornadas, value))
                {
                    var previousValue = _perfiles_jornadas;
                    _perfiles_jornadas = value;
                    FixupPerfiles_jornadas(previousValue);
                    OnNavigationPropertyChanged("Perfiles_jornadas");
                }
            }
        }

        /// <summary>
        /// A null assignment to Plantillas_calidad is handled like any other new reference. It
        /// passes through FixupPlantillas_calidad with the previous template.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Plantillas_calidad Plantillas_calidad
        {
            get { return _plantillas_calidad; }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad, value))
                {
                    var previousValue = _plantillas_calidad;
                    _plantillas_calidad = value;
                    FixupPlantillas_calidad(previousValue);
                    OnNavigationPropertyChanged("Plantillas_calidad");
                }
            }
        }

        /// <summary>
        /// Proyecto and Proyecto1 are two independent Proyecto links. Each setter compares, stores,
        /// fixes up and reports only its own field.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get { return _proyecto; }
            set
            {
                if (!ReferenceEquals(_proyecto, value))
                {
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }

        /// <summary>
        /// Reading Proyecto1 has no side effects. Only the setter calls FixupProyecto1 and raises
        /// the "Proyecto1" notice, and only when the reference actually changes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto1
        {
            get { return _proyecto1; }
            set
            {
                if (!ReferenceEquals(_proyecto1, value))
                {
                    var previousValue = _proyecto1;
                    _proyecto1 = value;
                    FixupProyecto1(previousValue);
                    OnNavigationPropertyChanged("Proyecto1");
                }
            }
        }

        /// <summary>
        /// There are three Series_albaranes_venta links: this one, Series_albaranes_venta1 just
        /// below, and Series_albaranes_venta2 after Series_albaranes_compra. Their order in the
        /// region does not follow the numbering.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta
        {
            get { return _series_albaranes_venta; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta, value))
                {
                    var previousValue = _series_albaranes_venta;
                    _series_albaranes_venta = value;
                    FixupSeries_albaranes_venta(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta");
                }
            }
        }

        /// <summary>
        /// Example: with A stored, setting B calls FixupSeries_albaranes_venta1 with A and then
        /// reports "Series_albaranes_venta1". Setting B a second time stops at the reference check.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta1
        {
            get { return _series_albaranes_venta1; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta1, value))
                {
                    var previousValue = _series_albaranes_venta1;
                    _series_albaranes_venta1 = value;
                    FixupSeries_albaranes_venta1(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta1");
                }
            }
        }

        /// <summary>
        /// Series_albaranes_compra is the only link of its type. It sits between the venta links,
        /// and its setter touches only _series_albaranes_compra.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_compra Series_albaranes_compra
        {
            get { return _series_albaranes_compra; }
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

        /// <summary>
        /// Series_albaranes_venta2 has its own field and fixup. Its place after the compra link
        /// does not change how it behaves, because each property stands alone.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta2
        {
            get { return _series_albaranes_venta2; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta2, value))
                {
                    var previousValue = _series_albaranes_venta2;
                    _series_albaranes_venta2 = value;
                    FixupSeries_albaranes_venta2(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta2");
                }
            }
        }

        /// <summary>
        /// The previous series goes to FixupSeries_contratos_venta before the change is reported,
        /// so the fixup has finished by the time the notice goes out.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_contratos_venta Series_contratos_venta
        {
            get { return _series_contratos_venta; }
            set
            {
                if (!ReferenceEquals(_series_contratos_venta, value))
                {
                    var previousValue = _series_contratos_venta;
                    _series_contratos_venta = value;
                    FixupSeries_contratos_venta(previousValue);
                    OnNavigationPropertyChanged("Series_contratos_venta");
                }
            }
        }

        /// <summary>
        /// Series_copages appears twice, as the identifier and as the notice literal. A rename has
        /// to change both, or the notice will carry a name that no longer matches the property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_copages Series_copages
        {
            get { return _series_copages; }
            set
            {
                if (!ReferenceEquals(_series_copages, value))
                {
                    var previousValue = _series_copages;
                    _series_copages = value;
                    FixupSeries_copages(previousValue);
                    OnNavigationPropertyChanged("Series_copages");
                }
            }
        }

        /// <summary>
        /// This is the first of three Series_facturas_venta links (plain, 1 and 2). The single
        /// Series_facturas_compra link sits between them here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta
        {
            get { return _series_facturas_venta; }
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

        /// <summary>
        /// Series_facturas_compra is the only link of its type. Its guard ignores any equality
        /// rules the type defines and compares identity only.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_compra Series_facturas_compra
        {
            get { return _series_facturas_compra; }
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
        /// Series_facturas_venta1 replaces only its own reference. The plain and 2 links keep their
        /// values.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta1
        {
            get { return _series_facturas_venta1; }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta1, value))
                {
                    var previousValue = _series_facturas_venta1;
                    _series_facturas_venta1 = value;
                    FixupSeries_facturas_venta1(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta1");
                }
            }
        }

        /// <summary>
        /// Example: when Series_facturas_venta2 goes from null to instance X,
        /// FixupSeries_facturas_venta2 receives null while the field already holds X, and the
        /// notice is then raised.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta2
        {
            get { return _series_facturas_venta2; }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta2, value))
                {
                    var previousValue = _series_facturas_venta2;
                    _series_facturas_venta2 = value;
                    FixupSeries_facturas_venta2(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta2");
                }
            }
        }

        /// <summary>
        /// This is the second Series_hojas_carga link. It shares a type with Series_hojas_carga
        /// above but has its own field, fixup and notice name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_hojas_carga Series_hojas_carga1
        {
            get { return _series_hojas_carga1; }
            set
            {
                if (!ReferenceEquals(_series_hojas_carga1, value))
                {
                    var previousValue = _series_hojas_carga1;
                    _series_hojas_carga1 = value;
                    FixupSeries_hojas_carga1(previousValue);
                    OnNavigationPropertyChanged("Series_hojas_carga1");
                }
            }
        }

        /// <summary>
        /// Series_otros_documentos runs the same steps and applies no extra checks to the series
        /// being assigned.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_otros_documentos Series_otros_documentos
        {
            get { return _series_otros_documentos; }
            set
            {
                if (!ReferenceEquals(_series_otros_documentos, value))
                {
                    var previousValue = _series_otros_documentos;
                    _series_otros_documentos = value;
                    FixupSeries_otros_documentos(previousValue);
                    OnNavigationPropertyChanged("Series_otros_documentos");
                }
            }
        }

        /// <summary>
        /// Series_pedidos_compra is the only link of its type. The value is stored before the
        /// fixup, and the notice is raised after it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_compra Series_pedidos_compra
        {
            get { return _series_pedidos_compra; }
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

        /// <summary>
        /// This is the first of two Series_pedidos_venta links. Series_pedidos_venta1 comes later,
        /// after Personas_grupos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_venta Series_pedidos_venta
        {
            get { return _series_pedidos_venta; }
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

        /// <summary>
        /// Series_presupuestos_venta is the only link of its type. Reassigning the stored series
        /// returns before any fixup or notice.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_presupuestos_venta Series_presupuestos_venta
        {
            get { return _series_presupuestos_venta; }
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
        /// Tipo_incidencia and Tipo_incidencia1 are two independent links of the same type, and
        /// each reports under its own name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }

        /// <summary>
        /// Setting Tipo_incidencia1 to the instance already in Tipo_incidencia is still a real
        /// change here, because only _tipo_incidencia1 is compared.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia1
        {
            get { return _tipo_incidencia1; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia1, value))
                {
                    var previousValue = _tipo_incidencia1;
                    _tipo_incidencia1 = value;
                    FixupTipo_incidencia1(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia1");
                }
            }
        }

        /// <summary>
        /// User can be set to null like every link here. Doing so runs FixupUser with the former
        /// value and then reports "User".
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public User User
        {
            get { return _user; }
            set
            {
                if (!ReferenceEquals(_user, value))
                {
                    var previousValue = _user;
                    _user = value;
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }

        /// <summary>
        /// Personas_grupos follows the same steps. A repeated assignment of the stored group
        /// neither calls FixupPersonas_grupos nor raises a notice.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos Personas_grupos
        {
            get { return _personas_grupos; }
            set
            {
                if (!ReferenceEquals(_personas_grupos, value))
                {
                    var previousValue = _personas_grupos;
                    _personas_grupos = value;
                    FixupPersonas_grupos(previousValue);
                    OnNavigationPropertyChanged("Personas_grupos");
                }
            }
        }

        /// <summary>
        /// This is the second Series_pedidos_venta link, separate from Series_pedidos_venta above.
        /// Changing it never reaches that link's field or fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_venta Series_pedidos_venta1
        {
            get { return _series_pedidos_venta1; }
            set
            {
                if (!ReferenceEquals(_series_pedidos_venta1, value))
                {
                    var previousValue = _series_pedidos_venta1;
                    _series_pedidos_venta1 = value;
                    FixupSeries_pedidos_venta1(previousValue);
                    OnNavigationPropertyChanged("Series_pedidos_venta1");
                }
            }
        }

        /// <summary>
        /// Zonas_vinicolas passes the replaced reference to its fixup and only then reports the
        /// change under its own name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Zonas_vinicolas Zonas_vinicolas
        {
            get { return _zonas_vinicolas; }
            set
            {
                if (!ReferenceEquals(_zonas_vinicolas, value))
                {
                    var previousValue = _zonas_vinicolas;
                    _zonas_vinicolas = value;
                    FixupZonas_vinicolas(previousValue);
                    OnNavigationPropertyChanged("Zonas_vinicolas");
                }
            }
        }

        /// <summary>
        /// Centro is the only link of its type. The getter returns _centro without any other work.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }

        /// <summary>
        /// This is the second Ivas_grupos_personas link. It is compared and updated apart from
        /// Ivas_grupos_personas, even when both hold the same instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_personas Ivas_grupos_personas1
        {
            get { return _ivas_grupos_personas1; }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_personas1, value))
                {
                    var previousValue = _ivas_grupos_personas1;
                    _ivas_grupos_personas1 = value;
                    FixupIvas_grupos_personas1(previousValue);
                    OnNavigationPropertyChanged("Ivas_grupos_personas1");
                }
            }
        }

        /// <summary>
        /// This is the first of two Personas_direcciones links. Each runs its own guard, fixup and
        /// notice, so one address link can change while the other stays.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }

        /// <summary>
        /// Personas_direcciones1 stores into _personas_direcciones1 before
        /// FixupPersonas_direcciones1 runs. The fixup therefore sees the new address in the field
        /// and the old one as its argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get { return _personas_direcciones1; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }

        /// <summary>
        /// This is the sixth Libros_tipos_movimientos link. It sits away from the others but uses
        /// the same guarded swap on its own field.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos5
        {
            get { return _libros_tipos_movimientos5; }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos5, value))
                {
                    var previousValue = _libros_tipos_movimientos5;
                    _libros_tipos_movimientos5 = value;
                    FixupLibros_tipos_movimientos5(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos5");
                }
            }
        }

        /// <summary>
        /// Articulo51 follows the same compare, store, fixup and notify order. Its notice literal
        /// matches the property name exactly.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo51
        {
            get { return _articulo51; }
            set
            {
                if (!ReferenceEquals(_articulo51, value))
                {
                    var previousValue = _articulo51;
                    _articulo51 = value;
                    FixupArticulo51(previousValue);
                    OnNavigationPropertyChanged("Articulo51");
                }
            }
        }

        /// <summary>
        /// Persona is the only link of its type in this region. A null assignment from a stored
        /// person still runs the fixup with that person.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }

        /// <summary>
        /// Asientos_cuentas_contables9 and Asientos_cuentas_contables91 share a type. Each keeps
        /// its own field, fixup and notice name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables9
        {
            get { return _asientos_cuentas_contables9; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables9, value))
                {
                    var previousValue = _asientos_cuentas_contables9;
                    _asientos_cuentas_contables9 = value;
                    FixupAsientos_cuentas_contables9(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables9");
                }
            }
        }

        /// <summary>
        /// Asientos_cuentas_contables91 is a separate link from Asientos_cuentas_contables9. Its
        /// name is used as it stands in the notice.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables91
        {
            get { return _asientos_cuentas_contables91; }
            set
            {
                // Setting this to the instance already stored ends here. The same instance held by
                // Asientos_cuentas_contables9 still counts as a change for this field.
                if (!ReferenceEquals(_asientos_cuentas_contables91, value))
                {
                    var previousValue = _asientos_cuentas_contables91;
                    _asientos_cuentas_contables91 = value;
                    FixupAsientos_cuentas_contables91(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables91");
                }
            }
        }

        #endregion

    }
}
