/*
 * Holds one article record as a self-tracking entity: some 350 scalar properties, thirteen
 * collection navigation properties, the single reference Centro, and one handler per navigation
 * property that keeps related objects in step. Every scalar setter does nothing when the new value
 * equals the stored one. Otherwise it stores the value and raises OnPropertyChanged with the
 * property's name as a literal; the Fk_ setters first hand the old value to
 * ChangeTracker.RecordOriginalValue, and Codigo first calls CheckKeyChange. Collections are
 * created lazily and wired to a Fixup handler that, except for Articulos_kits, points added items
 * back at this article, unlinks removed items that still point here, and records the change. Every
 * handler returns early while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulos_agrupaciones))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Articulos_kits))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Contratos_compra_lineas))]
    [KnownType(typeof(Escandallo_linea))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Articulos_impuestos))]
    public partial class Articulo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key property. CheckKeyChange runs before _codigo is overwritten, so whatever it
        /// inspects still sees the old key. If it throws, the assignment and notification are
        /// skipped and the old key stays. Comparison is ordinal and case-sensitive: "A1" to "a1"
        /// counts as a change, while assigning "A1" again does nothing.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        /// <summary>
        /// Read and written only through Codigo in this class. Writing the field directly would
        /// bypass CheckKeyChange and the notification.
        /// </summary>
        private string _codigo;
        /// <summary>
        /// This is the plain scalar pattern most properties below follow: no original value is
        /// recorded, only OnPropertyChanged with a literal name. Null and the empty string differ
        /// under !=, so going from null to "" raises a notification even though both look blank.
        /// </summary>
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Free text. It is not checked against any list here, and any string, including null, is
        /// accepted.
        /// </summary>
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        /// <summary>
        /// Although it names a group much like the Fk_ keys do, this setter does not call
        /// ChangeTracker.RecordOriginalValue. The previous value is therefore not passed to the
        /// tracker when it changes; only the notification is raised.
        /// </summary>
        [DataMember]
        public short? Grupo_iva_recibido { get { return _grupo_iva_recibido; } set { if (_grupo_iva_recibido != value) { _grupo_iva_recibido = value; OnPropertyChanged("Grupo_iva_recibido"); } } }
        private short? _grupo_iva_recibido;
        [DataMember]
        public short? Grupo_iva_emitido { get { return _grupo_iva_emitido; } set { if (_grupo_iva_emitido != value) { _grupo_iva_emitido = value; OnPropertyChanged("Grupo_iva_emitido"); } } }
        private short? _grupo_iva_emitido;
        /// <summary>
        /// A non-nullable bool, so a new instance starts at false and there is no unset state.
        /// Nothing here ties it to the Articulos_kits collection, which can hold items whatever
        /// this flag says.
        /// </summary>
        [DataMember]
        public bool Articulo_kit { get { return _articulo_kit; } set { if (_articulo_kit != value) { _articulo_kit = value; OnPropertyChanged("Articulo_kit"); } } }
        private bool _articulo_kit;
        [DataMember]
        public bool Precio_suma_desglose { get { return _precio_suma_desglose; } set { if (_precio_suma_desglose != value) { _precio_suma_desglose = value; OnPropertyChanged("Precio_suma_desglose"); } } }
        private bool _precio_suma_desglose;
        /// <summary>
        /// Tarifa1 to Tarifa10 here and Tarifa11 to Tarifa20 further down form one numbered series
        /// of nullable decimals. Each setter stands alone: changing one neither stamps its
        /// Fecha_act_tarifaN nor copies the old value into TarifaN_anterior. Decimal equality
        /// ignores scale, so with 12.5 stored, assigning 12.50 compares equal, the field keeps 12.5
        /// and no notification is raised.
        /// </summary>
        [DataMember]
        public decimal? Tarifa1 { get { return _tarifa1; } set { if (_tarifa1 != value) { _tarifa1 = value; OnPropertyChanged("Tarifa1"); } } }
        private decimal? _tarifa1;
        [DataMember]
        public decimal? Tarifa2 { get { return _tarifa2; } set { if (_tarifa2 != value) { _tarifa2 = value; OnPropertyChanged("Tarifa2"); } } }
        private decimal? _tarifa2;
        [DataMember]
        public decimal? Tarifa3 { get { return _tarifa3; } set { if (_tarifa3 != value) { _tarifa3 = value; OnPropertyChanged("Tarifa3"); } } }
        private decimal? _tarifa3;
        [DataMember]
        public decimal? Tarifa4 { get { return _tarifa4; } set { if (_tarifa4 != value) { _tarifa4 = value; OnPropertyChanged("Tarifa4"); } } }
        private decimal? _tarifa4;
        [DataMember]
        public decimal? Tarifa5 { get { return _tarifa5; } set { if (_tarifa5 != value) { _tarifa5 = value; OnPropertyChanged("Tarifa5"); } } }
        private decimal? _tarifa5;
        [DataMember]
        public decimal? Tarifa6 { get { return _tarifa6; } set { if (_tarifa6 != value) { _tarifa6 = value; OnPropertyChanged("Tarifa6"); } } }
        private decimal? _tarifa6;
        [DataMember]
        public decimal? Tarifa7 { get { return _tarifa7; } set { if (_tarifa7 != value) { _tarifa7 = value; OnPropertyChanged("Tarifa7"); } } }
        private decimal? _tarifa7;
        [DataMember]
        public decimal? Tarifa8 { get { return _tarifa8; } set { if (_tarifa8 != value) { _tarifa8 = value; OnPropertyChanged("Tarifa8"); } } }
        private decimal? _tarifa8;
        [DataMember]
        public decimal? Tarifa9 { get { return _tarifa9; } set { if (_tarifa9 != value) { _tarifa9 = value; OnPropertyChanged("Tarifa9"); } } }
        private decimal? _tarifa9;
        [DataMember]
        public decimal? Tarifa10 { get { return _tarifa10; } set { if (_tarifa10 != value) { _tarifa10 = value; OnPropertyChanged("Tarifa10"); } } }
        private decimal? _tarifa10;
        /// <summary>
        /// Seleccion_lotes and Opciones_fifo have counterparts with the suffixes _prod and _tpv,
        /// and Seleccion_lotes also has one with _compras. All are independent nullable bytes
        /// holding null or 0 to 255, with no range check here.
        /// </summary>
        [DataMember]
        public byte? Seleccion_lotes { get { return _seleccion_lotes; } set { if (_seleccion_lotes != value) { _seleccion_lotes = value; OnPropertyChanged("Seleccion_lotes"); } } }
        private byte? _seleccion_lotes;
        [DataMember]
        public byte? Opciones_fifo { get { return _opciones_fifo; } set { if (_opciones_fifo != value) { _opciones_fifo = value; OnPropertyChanged("Opciones_fifo"); } } }
        private byte? _opciones_fifo;
        /// <summary>
        /// Not derived from Descripcion here. The two strings are assigned separately, and no
        /// length limit is applied to either.
        /// </summary>
        [DataMember]
        public string Descripcion_abreviada { get { return _descripcion_abreviada; } set { if (_descripcion_abreviada != value) { _descripcion_abreviada = value; OnPropertyChanged("Descripcion_abreviada"); } } }
        private string _descripcion_abreviada;
        /// <summary>
        /// First of the foreign-key pattern: the old value goes to
        /// ChangeTracker.RecordOriginalValue before the field is overwritten. Changing "A" to "B"
        /// therefore hands "A" to the tracker. Because the equality check comes first, re-assigning
        /// the same value records nothing. If RecordOriginalValue throws, the field keeps its old
        /// value and no notification is raised.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_compras { get { return _fk_cuenta_compras; } set { if (_fk_cuenta_compras != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_compras", _fk_cuenta_compras); _fk_cuenta_compras = value; OnPropertyChanged("Fk_cuenta_compras"); } } }
        private string _fk_cuenta_compras;
        [DataMember]
        public string Fk_cuenta_ventas { get { return _fk_cuenta_ventas; } set { if (_fk_cuenta_ventas != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_ventas", _fk_cuenta_ventas); _fk_cuenta_ventas = value; OnPropertyChanged("Fk_cuenta_ventas"); } } }
        private string _fk_cuenta_ventas;
        /// <summary>
        /// The entry and exit warehouse keys are separate, so setting one leaves the other
        /// unchanged. Neither has a navigation property in this class, so only the key and its
        /// original value are tracked.
        /// </summary>
        [DataMember]
        public string Fk_almacen_entradas { get { return _fk_almacen_entradas; } set { if (_fk_almacen_entradas != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_entradas", _fk_almacen_entradas); _fk_almacen_entradas = value; OnPropertyChanged("Fk_almacen_entradas"); } } }
        private string _fk_almacen_entradas;
        [DataMember]
        public string Fk_almacen_salidas { get { return _fk_almacen_salidas; } set { if (_fk_almacen_salidas != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_salidas", _fk_almacen_salidas); _fk_almacen_salidas = value; OnPropertyChanged("Fk_almacen_salidas"); } } }
        private string _fk_almacen_salidas;
        /// <summary>
        /// The unit keys are short?, while the matching conversion factors below are decimal?. The
        /// class stores both without applying any factor to a quantity.
        /// </summary>
        [DataMember]
        public short? Fk_unidad_entrada { get { return _fk_unidad_entrada; } set { if (_fk_unidad_entrada != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_entrada", _fk_unidad_entrada); _fk_unidad_entrada = value; OnPropertyChanged("Fk_unidad_entrada"); } } }
        private short? _fk_unidad_entrada;
        [DataMember]
        public short? Fk_unidad_salida { get { return _fk_unidad_salida; } set { if (_fk_unidad_salida != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_salida", _fk_unidad_salida); _fk_unidad_salida = value; OnPropertyChanged("Fk_unidad_salida"); } } }
        private short? _fk_unidad_salida;
        /// <summary>
        /// Not a foreign key, so no original value is recorded. A null factor is stored as null; no
        /// default such as 1 is substituted here.
        /// </summary>
        [DataMember]
        public decimal? Factor_conversion_entrada { get { return _factor_conversion_entrada; } set { if (_factor_conversion_entrada != value) { _factor_conversion_entrada = value; OnPropertyChanged("Factor_conversion_entrada"); } } }
        private decimal? _factor_conversion_entrada;
        [DataMember]
        public decimal? Factor_conversion_salida { get { return _factor_conversion_salida; } set { if (_factor_conversion_salida != value) { _factor_conversion_salida = value; OnPropertyChanged("Factor_conversion_salida"); } } }
        private decimal? _factor_conversion_salida;
        /// <summary>
        /// A nullable byte code whose values are not listed in this class; anything from 0 to 255,
        /// or null, is accepted.
        /// </summary>
        [DataMember]
        public byte? Estado_inventario { get { return _estado_inventario; } set { if (_estado_inventario != value) { _estado_inventario = value; OnPropertyChanged("Estado_inventario"); } } }
        private byte? _estado_inventario;
        [DataMember]
        public short? Fito_categoria { get { return _fito_categoria; } set { if (_fito_categoria != value) { _fito_categoria = value; OnPropertyChanged("Fito_categoria"); } } }
        private short? _fito_categoria;
        [DataMember]
        public string Fito_registro { get { return _fito_registro; } set { if (_fito_registro != value) { _fito_registro = value; OnPropertyChanged("Fito_registro"); } } }
        private string _fito_registro;
        /// <summary>
        /// Estado and Estado_tpv are separate codes, and changing one never updates the other.
        /// </summary>
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        [DataMember]
        public byte? Estado_tpv { get { return _estado_tpv; } set { if (_estado_tpv != value) { _estado_tpv = value; OnPropertyChanged("Estado_tpv"); } } }
        private byte? _estado_tpv;
        /// <summary>
        /// Fecha_alta and Fecha_baja are stored as given, with no check that one follows the other.
        /// DateTime equality compares ticks only, so the same instant assigned again with a
        /// different Kind compares equal and is ignored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        /// <summary>
        /// These dates pair by number with Tarifa1 to Tarifa10; numbers 11 to 20 come after
        /// Margen_absoluto10. Clearing a stored date to null counts as a change, while null to null
        /// does not.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_act_tarifa1 { get { return _fecha_act_tarifa1; } set { if (_fecha_act_tarifa1 != value) { _fecha_act_tarifa1 = value; OnPropertyChanged("Fecha_act_tarifa1"); } } }
        private DateTime? _fecha_act_tarifa1;
        [DataMember]
        public DateTime? Fecha_act_tarifa2 { get { return _fecha_act_tarifa2; } set { if (_fecha_act_tarifa2 != value) { _fecha_act_tarifa2 = value; OnPropertyChanged("Fecha_act_tarifa2"); } } }
        private DateTime? _fecha_act_tarifa2;
        [DataMember]
        public DateTime? Fecha_act_tarifa3 { get { return _fecha_act_tarifa3; } set { if (_fecha_act_tarifa3 != value) { _fecha_act_tarifa3 = value; OnPropertyChanged("Fecha_act_tarifa3"); } } }
        private DateTime? _fecha_act_tarifa3;
        [DataMember]
        public DateTime? Fecha_act_tarifa4 { get { return _fecha_act_tarifa4; } set { if (_fecha_act_tarifa4 != value) { _fecha_act_tarifa4 = value; OnPropertyChanged("Fecha_act_tarifa4"); } } }
        private DateTime? _fecha_act_tarifa4;
        [DataMember]
        public DateTime? Fecha_act_tarifa5 { get { return _fecha_act_tarifa5; } set { if (_fecha_act_tarifa5 != value) { _fecha_act_tarifa5 = value; OnPropertyChanged("Fecha_act_tarifa5"); } } }
        private DateTime? _fecha_act_tarifa5;
        [DataMember]
        public DateTime? Fecha_act_tarifa6 { get { return _fecha_act_tarifa6; } set { if (_fecha_act_tarifa6 != value) { _fecha_act_tarifa6 = value; OnPropertyChanged("Fecha_act_tarifa6"); } } }
        private DateTime? _fecha_act_tarifa6;
        [DataMember]
        public DateTime? Fecha_act_tarifa7 { get { return _fecha_act_tarifa7; } set { if (_fecha_act_tarifa7 != value) { _fecha_act_tarifa7 = value; OnPropertyChanged("Fecha_act_tarifa7"); } } }
        private DateTime? _fecha_act_tarifa7;
        [DataMember]
        public DateTime? Fecha_act_tarifa8 { get { return _fecha_act_tarifa8; } set { if (_fecha_act_tarifa8 != value) { _fecha_act_tarifa8 = value; OnPropertyChanged("Fecha_act_tarifa8"); } } }
        private DateTime? _fecha_act_tarifa8;
        [DataMember]
        public DateTime? Fecha_act_tarifa9 { get { return _fecha_act_tarifa9; } set { if (_fecha_act_tarifa9 != value) { _fecha_act_tarifa9 = value; OnPropertyChanged("Fecha_act_tarifa9"); } } }
        private DateTime? _fecha_act_tarifa9;
        [DataMember]
        public DateTime? Fecha_act_tarifa10 { get { return _fecha_act_tarifa10; } set { if (_fecha_act_tarifa10 != value) { _fecha_act_tarifa10 = value; OnPropertyChanged("Fecha_act_tarifa10"); } } }
        private DateTime? _fecha_act_tarifa10;
        /// <summary>
        /// A single string. Any separator convention inside it is neither parsed nor checked here.
        /// </summary>
        [DataMember]
        public string Tags { get { return _tags; } set { if (_tags != value) { _tags = value; OnPropertyChanged("Tags"); } } }
        private string _tags;
        /// <summary>
        /// Unlike Codigo, changing Aux_codigo does not call CheckKeyChange, so it is handled as
        /// ordinary data.
        /// </summary>
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public decimal? Cantidad_por_bulto { get { return _cantidad_por_bulto; } set { if (_cantidad_por_bulto != value) { _cantidad_por_bulto = value; OnPropertyChanged("Cantidad_por_bulto"); } } }
        private decimal? _cantidad_por_bulto;
        /// <summary>
        /// The weight fields (Peso_teorico, Tara_teorica, Peso_minimo, Peso_neto, Peso_bruto and
        /// later the gross minimum and maximum) are independent. None is computed from another
        /// here, so Peso_bruto stays as it was when Peso_neto changes.
        /// </summary>
        [DataMember]
        public decimal? Peso_teorico { get { return _peso_teorico; } set { if (_peso_teorico != value) { _peso_teorico = value; OnPropertyChanged("Peso_teorico"); } } }
        private decimal? _peso_teorico;
        /// <summary>
        /// Stored as a decimal?, so a percentage such as 2.5 is kept exactly, without binary
        /// rounding.
        /// </summary>
        [DataMember]
        public decimal? Porcent_tolerancia_min_inferior { get { return _porcent_tolerancia_min_inferior; } set { if (_porcent_tolerancia_min_inferior != value) { _porcent_tolerancia_min_inferior = value; OnPropertyChanged("Porcent_tolerancia_min_inferior"); } } }
        private decimal? _porcent_tolerancia_min_inferior;
        [DataMember]
        public decimal? Tara_teorica { get { return _tara_teorica; } set { if (_tara_teorica != value) { _tara_teorica = value; OnPropertyChanged("Tara_teorica"); } } }
        private decimal? _tara_teorica;
        [DataMember]
        public decimal? Peso_minimo { get { return _peso_minimo; } set { if (_peso_minimo != value) { _peso_minimo = value; OnPropertyChanged("Peso_minimo"); } } }
        private decimal? _peso_minimo;
        [DataMember]
        public short? Fk_articulo_tipo { get { return _fk_articulo_tipo; } set { if (_fk_articulo_tipo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_tipo", _fk_articulo_tipo); _fk_articulo_tipo = value; OnPropertyChanged("Fk_articulo_tipo"); } } }
        private short? _fk_articulo_tipo;
        /// <summary>
        /// Altura, Longitud, Anchura and Diametro are stored separately. Nothing here derives a
        /// volume from them or checks their units.
        /// </summary>
        [DataMember]
        public decimal? Altura { get { return _altura; } set { if (_altura != value) { _altura = value; OnPropertyChanged("Altura"); } } }
        private decimal? _altura;
        [DataMember]
        public decimal? Longitud { get { return _longitud; } set { if (_longitud != value) { _longitud = value; OnPropertyChanged("Longitud"); } } }
        private decimal? _longitud;
        [DataMember]
        public decimal? Anchura { get { return _anchura; } set { if (_anchura != value) { _anchura = value; OnPropertyChanged("Anchura"); } } }
        private decimal? _anchura;
        [DataMember]
        public decimal? Diametro { get { return _diametro; } set { if (_diametro != value) { _diametro = value; OnPropertyChanged("Diametro"); } } }
        private decimal? _diametro;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public string Fk_envase { get { return _fk_envase; } set { if (_fk_envase != value) { ChangeTracker.RecordOriginalValue("Fk_envase", _fk_envase); _fk_envase = value; OnPropertyChanged("Fk_envase"); } } }
        private string _fk_envase;
        [DataMember]
        public decimal? Capacidad { get { return _capacidad; } set { if (_capacidad != value) { _capacidad = value; OnPropertyChanged("Capacidad"); } } }
        private decimal? _capacidad;
        /// <summary>
        /// Art_sello_do (a bool) and Fk_do (a short? key) are set independently. The flag can
        /// therefore be true with a null key, or false with a key set.
        /// </summary>
        [DataMember]
        public bool Art_sello_do { get { return _art_sello_do; } set { if (_art_sello_do != value) { _art_sello_do = value; OnPropertyChanged("Art_sello_do"); } } }
        private bool _art_sello_do;
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        [DataMember]
        public byte? Seleccion_lotes_prod { get { return _seleccion_lotes_prod; } set { if (_seleccion_lotes_prod != value) { _seleccion_lotes_prod = value; OnPropertyChanged("Seleccion_lotes_prod"); } } }
        private byte? _seleccion_lotes_prod;
        [DataMember]
        public byte? Opciones_fifo_prod { get { return _opciones_fifo_prod; } set { if (_opciones_fifo_prod != value) { _opciones_fifo_prod = value; OnPropertyChanged("Opciones_fifo_prod"); } } }
        private byte? _opciones_fifo_prod;
        [DataMember]
        public byte? Tipologia { get { return _tipologia; } set { if (_tipologia != value) { _tipologia = value; OnPropertyChanged("Tipologia"); } } }
        private byte? _tipologia;
        /// <summary>
        /// Coste_produccion, Coste_minimo and Coste_maximo are separate inputs. No cost is clamped
        /// between the minimum and maximum in this class.
        /// </summary>
        [DataMember]
        public decimal? Coste_produccion { get { return _coste_produccion; } set { if (_coste_produccion != value) { _coste_produccion = value; OnPropertyChanged("Coste_produccion"); } } }
        private decimal? _coste_produccion;
        [DataMember]
        public short? Fk_grupo_calibre { get { return _fk_grupo_calibre; } set { if (_fk_grupo_calibre != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_calibre", _fk_grupo_calibre); _fk_grupo_calibre = value; OnPropertyChanged("Fk_grupo_calibre"); } } }
        private short? _fk_grupo_calibre;
        /// <summary>
        /// A non-nullable flag that is false on a new instance. Articulo_cosecha_ugapp further down
        /// is a separate bool? and is not kept in step with it.
        /// </summary>
        [DataMember]
        public bool Articulo_cosecha { get { return _articulo_cosecha; } set { if (_articulo_cosecha != value) { _articulo_cosecha = value; OnPropertyChanged("Articulo_cosecha"); } } }
        private bool _articulo_cosecha;
        [DataMember]
        public decimal? Cte_transformacion { get { return _cte_transformacion; } set { if (_cte_transformacion != value) { _cte_transformacion = value; OnPropertyChanged("Cte_transformacion"); } } }
        private decimal? _cte_transformacion;
        [DataMember]
        public byte? Seleccion_lotes_tpv { get { return _seleccion_lotes_tpv; } set { if (_seleccion_lotes_tpv != value) { _seleccion_lotes_tpv = value; OnPropertyChanged("Seleccion_lotes_tpv"); } } }
        private byte? _seleccion_lotes_tpv;
        [DataMember]
        public byte? Opciones_fifo_tpv { get { return _opciones_fifo_tpv; } set { if (_opciones_fifo_tpv != value) { _opciones_fifo_tpv = value; OnPropertyChanged("Opciones_fifo_tpv"); } } }
        private byte? _opciones_fifo_tpv;
        /// <summary>
        /// Estoc_minimo and Estoc_maximo are assigned one at a time. A caller raising both limits
        /// may therefore pass through a state where the minimum exceeds the maximum, and nothing
        /// here rejects it.
        /// </summary>
        [DataMember]
        public decimal? Estoc_minimo { get { return _estoc_minimo; } set { if (_estoc_minimo != value) { _estoc_minimo = value; OnPropertyChanged("Estoc_minimo"); } } }
        private decimal? _estoc_minimo;
        [DataMember]
        public decimal? Estoc_maximo { get { return _estoc_maximo; } set { if (_estoc_maximo != value) { _estoc_maximo = value; OnPropertyChanged("Estoc_maximo"); } } }
        private decimal? _estoc_maximo;
        [DataMember]
        public string Fk_proveedor_habitual { get { return _fk_proveedor_habitual; } set { if (_fk_proveedor_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_proveedor_habitual", _fk_proveedor_habitual); _fk_proveedor_habitual = value; OnPropertyChanged("Fk_proveedor_habitual"); } } }
        private string _fk_proveedor_habitual;
        [DataMember]
        public byte? Provisionamiento_habitual { get { return _provisionamiento_habitual; } set { if (_provisionamiento_habitual != value) { _provisionamiento_habitual = value; OnPropertyChanged("Provisionamiento_habitual"); } } }
        private byte? _provisionamiento_habitual;
        /// <summary>
        /// FixupCentro keeps this key in step when Centro is assigned, writing Centro.Codigo here
        /// or null. Assigning the key directly only records the original value and notifies: Centro
        /// is neither looked up nor changed, so the two can disagree until Centro is set again.
        /// </summary>
        [DataMember]
        public int? Fk_centro_habitual { get { return _fk_centro_habitual; } set { if (_fk_centro_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual); _fk_centro_habitual = value; OnPropertyChanged("Fk_centro_habitual"); } } }
        private int? _fk_centro_habitual;
        [DataMember]
        public short? Fk_grupo_dto_ventas { get { return _fk_grupo_dto_ventas; } set { if (_fk_grupo_dto_ventas != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_dto_ventas", _fk_grupo_dto_ventas); _fk_grupo_dto_ventas = value; OnPropertyChanged("Fk_grupo_dto_ventas"); } } }
        private short? _fk_grupo_dto_ventas;
        [DataMember]
        public short? Fk_grupo_dto_compras { get { return _fk_grupo_dto_compras; } set { if (_fk_grupo_dto_compras != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_dto_compras", _fk_grupo_dto_compras); _fk_grupo_dto_compras = value; OnPropertyChanged("Fk_grupo_dto_compras"); } } }
        private short? _fk_grupo_dto_compras;
        [DataMember]
        public bool Sansa { get { return _sansa; } set { if (_sansa != value) { _sansa = value; OnPropertyChanged("Sansa"); } } }
        private bool _sansa;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        /// <summary>
        /// One of the few non-nullable bytes, so it starts at 0 and cannot be cleared. A 0 here is
        /// a stored value, not an unset one.
        /// </summary>
        [DataMember]
        public byte Redondeo { get { return _redondeo; } set { if (_redondeo != value) { _redondeo = value; OnPropertyChanged("Redondeo"); } } }
        private byte _redondeo;
        /// <summary>
        /// Only two purchase tariffs exist, each with an _anterior companion further down. As with
        /// the sales series, storing a new Tarifa1_compra does not copy the old one into
        /// Tarifa1_compra_anterior.
        /// </summary>
        [DataMember]
        public decimal? Tarifa1_compra { get { return _tarifa1_compra; } set { if (_tarifa1_compra != value) { _tarifa1_compra = value; OnPropertyChanged("Tarifa1_compra"); } } }
        private decimal? _tarifa1_compra;
        [DataMember]
        public decimal? Tarifa2_compra { get { return _tarifa2_compra; } set { if (_tarifa2_compra != value) { _tarifa2_compra = value; OnPropertyChanged("Tarifa2_compra"); } } }
        private decimal? _tarifa2_compra;
        /// <summary>
        /// A single grouping key held directly on the article, separate from the
        /// Articulos_agrupaciones collection. Adding to that collection does not change this value,
        /// and setting this value does not touch the collection.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion { get { return _fk_articulo_agrupacion; } set { if (_fk_articulo_agrupacion != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_agrupacion", _fk_articulo_agrupacion); _fk_articulo_agrupacion = value; OnPropertyChanged("Fk_articulo_agrupacion"); } } }
        private string _fk_articulo_agrupacion;
        [DataMember]
        public byte? Tipo_articulo_libros { get { return _tipo_articulo_libros; } set { if (_tipo_articulo_libros != value) { _tipo_articulo_libros = value; OnPropertyChanged("Tipo_articulo_libros"); } } }
        private byte? _tipo_articulo_libros;
        [DataMember]
        public bool Perm_modif_desc_docs { get { return _perm_modif_desc_docs; } set { if (_perm_modif_desc_docs != value) { _perm_modif_desc_docs = value; OnPropertyChanged("Perm_modif_desc_docs"); } } }
        private bool _perm_modif_desc_docs;
        [DataMember]
        public bool Articulo_libros { get { return _articulo_libros; } set { if (_articulo_libros != value) { _articulo_libros = value; OnPropertyChanged("Articulo_libros"); } } }
        private bool _articulo_libros;
        /// <summary>
        /// Plain data with no CheckKeyChange call and no uniqueness check here. Two articles may
        /// hold the same secondary code as far as this class is concerned.
        /// </summary>
        [DataMember]
        public string Codigo_secundario { get { return _codigo_secundario; } set { if (_codigo_secundario != value) { _codigo_secundario = value; OnPropertyChanged("Codigo_secundario"); } } }
        private string _codigo_secundario;
        [DataMember]
        public byte? Seleccion_lotes_compras { get { return _seleccion_lotes_compras; } set { if (_seleccion_lotes_compras != value) { _seleccion_lotes_compras = value; OnPropertyChanged("Seleccion_lotes_compras"); } } }
        private byte? _seleccion_lotes_compras;
        /// <summary>
        /// A lot code held as text and not linked to the Lotes collection, so it can name a lot
        /// that is not in Lotes.
        /// </summary>
        [DataMember]
        public string Lote_por_defecto_compras { get { return _lote_por_defecto_compras; } set { if (_lote_por_defecto_compras != value) { _lote_por_defecto_compras = value; OnPropertyChanged("Lote_por_defecto_compras"); } } }
        private string _lote_por_defecto_compras;
        /// <summary>
        /// One of three related codes; the others are Tipo_recuperacion_precio_ventas and
        /// Tipo_recuperacion_precio_inv. Each is an independent byte? set on its own.
        /// </summary>
        [DataMember]
        public byte? Tipo_recuperacion_precio { get { return _tipo_recuperacion_precio; } set { if (_tipo_recuperacion_precio != value) { _tipo_recuperacion_precio = value; OnPropertyChanged("Tipo_recuperacion_precio"); } } }
        private byte? _tipo_recuperacion_precio;
        /// <summary>
        /// Fk_cc_existencias through Fk_cc_deterioro are five string keys, and each records its
        /// original value when changed. They are independent, so changing several produces one
        /// recorded original per property, in the order the caller assigns them.
        /// </summary>
        [DataMember]
        public string Fk_cc_existencias { get { return _fk_cc_existencias; } set { if (_fk_cc_existencias != value) { ChangeTracker.RecordOriginalValue("Fk_cc_existencias", _fk_cc_existencias); _fk_cc_existencias = value; OnPropertyChanged("Fk_cc_existencias"); } } }
        private string _fk_cc_existencias;
        [DataMember]
        public string Fk_cc_var_existencias { get { return _fk_cc_var_existencias; } set { if (_fk_cc_var_existencias != value) { ChangeTracker.RecordOriginalValue("Fk_cc_var_existencias", _fk_cc_var_existencias); _fk_cc_var_existencias = value; OnPropertyChanged("Fk_cc_var_existencias"); } } }
        private string _fk_cc_var_existencias;
        [DataMember]
        public string Fk_cc_activo { get { return _fk_cc_activo; } set { if (_fk_cc_activo != value) { ChangeTracker.RecordOriginalValue("Fk_cc_activo", _fk_cc_activo); _fk_cc_activo = value; OnPropertyChanged("Fk_cc_activo"); } } }
        private string _fk_cc_activo;
        [DataMember]
        public string Fk_cc_amort_acumulada { get { return _fk_cc_amort_acumulada; } set { if (_fk_cc_amort_acumulada != value) { ChangeTracker.RecordOriginalValue("Fk_cc_amort_acumulada", _fk_cc_amort_acumulada); _fk_cc_amort_acumulada = value; OnPropertyChanged("Fk_cc_amort_acumulada"); } } }
        private string _fk_cc_amort_acumulada;
        [DataMember]
        public string Fk_cc_deterioro { get { return _fk_cc_deterioro; } set { if (_fk_cc_deterioro != value) { ChangeTracker.RecordOriginalValue("Fk_cc_deterioro", _fk_cc_deterioro); _fk_cc_deterioro = value; OnPropertyChanged("Fk_cc_deterioro"); } } }
        private string _fk_cc_deterioro;
        [DataMember]
        public string Fk_denom_origen_variedad { get { return _fk_denom_origen_variedad; } set { if (_fk_denom_origen_variedad != value) { ChangeTracker.RecordOriginalValue("Fk_denom_origen_variedad", _fk_denom_origen_variedad); _fk_denom_origen_variedad = value; OnPropertyChanged("Fk_denom_origen_variedad"); } } }
        private string _fk_denom_origen_variedad;
        [DataMember]
        public bool Articulo_deposito { get { return _articulo_deposito; } set { if (_articulo_deposito != value) { _articulo_deposito = value; OnPropertyChanged("Articulo_deposito"); } } }
        private bool _articulo_deposito;
        [DataMember]
        public decimal? Grado_alcoholico { get { return _grado_alcoholico; } set { if (_grado_alcoholico != value) { _grado_alcoholico = value; OnPropertyChanged("Grado_alcoholico"); } } }
        private decimal? _grado_alcoholico;
        [DataMember]
        public string Fk_color { get { return _fk_color; } set { if (_fk_color != value) { ChangeTracker.RecordOriginalValue("Fk_color", _fk_color); _fk_color = value; OnPropertyChanged("Fk_color"); } } }
        private string _fk_color;
        /// <summary>
        /// A day count stored as int?. Negative values are not rejected here.
        /// </summary>
        [DataMember]
        public int? Dias_cobertura_estoc_max { get { return _dias_cobertura_estoc_max; } set { if (_dias_cobertura_estoc_max != value) { _dias_cobertura_estoc_max = value; OnPropertyChanged("Dias_cobertura_estoc_max"); } } }
        private int? _dias_cobertura_estoc_max;
        /// <summary>
        /// Both the notification name and the property keep the capital C, while the backing field
        /// is _sistema_Control_Lotes. Property names are passed as string literals throughout, so
        /// renaming a property means changing its literal too; otherwise listeners receive the old
        /// name.
        /// </summary>
        [DataMember]
        public byte? Sistema_Control_Lotes { get { return _sistema_Control_Lotes; } set { if (_sistema_Control_Lotes != value) { _sistema_Control_Lotes = value; OnPropertyChanged("Sistema_Control_Lotes"); } } }
        private byte? _sistema_Control_Lotes;
        [DataMember]
        public byte? Tipo_estoc { get { return _tipo_estoc; } set { if (_tipo_estoc != value) { _tipo_estoc = value; OnPropertyChanged("Tipo_estoc"); } } }
        private byte? _tipo_estoc;
        /// <summary>
        /// The dose unit key and Dosis below are stored separately, and neither is validated
        /// against the other.
        /// </summary>
        [DataMember]
        public short? Fk_unidad_dosis { get { return _fk_unidad_dosis; } set { if (_fk_unidad_dosis != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_dosis", _fk_unidad_dosis); _fk_unidad_dosis = value; OnPropertyChanged("Fk_unidad_dosis"); } } }
        private short? _fk_unidad_dosis;
        [DataMember]
        public decimal? Dosis { get { return _dosis; } set { if (_dosis != value) { _dosis = value; OnPropertyChanged("Dosis"); } } }
        private decimal? _dosis;
        [DataMember]
        public string Fk_codigo_arancelario { get { return _fk_codigo_arancelario; } set { if (_fk_codigo_arancelario != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_arancelario", _fk_codigo_arancelario); _fk_codigo_arancelario = value; OnPropertyChanged("Fk_codigo_arancelario"); } } }
        private string _fk_codigo_arancelario;
        [DataMember]
        public byte? Clasificacion_coste { get { return _clasificacion_coste; } set { if (_clasificacion_coste != value) { _clasificacion_coste = value; OnPropertyChanged("Clasificacion_coste"); } } }
        private byte? _clasificacion_coste;
        /// <summary>
        /// bool? gives three states: null, false and true. Under the lifted != operator, null to
        /// false counts as a change and raises a notification, and so does false to null.
        /// </summary>
        [DataMember]
        public bool? Entrada_web { get { return _entrada_web; } set { if (_entrada_web != value) { _entrada_web = value; OnPropertyChanged("Entrada_web"); } } }
        private bool? _entrada_web;
        [DataMember]
        public string Color_referencia { get { return _color_referencia; } set { if (_color_referencia != value) { _color_referencia = value; OnPropertyChanged("Color_referencia"); } } }
        private string _color_referencia;
        [DataMember]
        public byte? Tipo_formato { get { return _tipo_formato; } set { if (_tipo_formato != value) { _tipo_formato = value; OnPropertyChanged("Tipo_formato"); } } }
        private byte? _tipo_formato;
        [DataMember]
        public bool? No_cantidad_en_estadisticas { get { return _no_cantidad_en_estadisticas; } set { if (_no_cantidad_en_estadisticas != value) { _no_cantidad_en_estadisticas = value; OnPropertyChanged("No_cantidad_en_estadisticas"); } } }
        private bool? _no_cantidad_en_estadisticas;
        /// <summary>
        /// Stored only. Values assigned to the decimal properties are not rounded to this many
        /// places here, and Decimales_pvp further down is a separate count.
        /// </summary>
        [DataMember]
        public byte? Numero_decimales { get { return _numero_decimales; } set { if (_numero_decimales != value) { _numero_decimales = value; OnPropertyChanged("Numero_decimales"); } } }
        private byte? _numero_decimales;
        /// <summary>
        /// Fecha_ultimo_precio and Ultimo_precio are set separately, and changing the price does
        /// not stamp this date.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_ultimo_precio { get { return _fecha_ultimo_precio; } set { if (_fecha_ultimo_precio != value) { _fecha_ultimo_precio = value; OnPropertyChanged("Fecha_ultimo_precio"); } } }
        private DateTime? _fecha_ultimo_precio;
        [DataMember]
        public decimal? Ultimo_precio { get { return _ultimo_precio; } set { if (_ultimo_precio != value) { _ultimo_precio = value; OnPropertyChanged("Ultimo_precio"); } } }
        private decimal? _ultimo_precio;
        /// <summary>
        /// Usuario and Fecha_modificacion change only when assigned. No setter in this class stamps
        /// them when another property changes.
        /// </summary>
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public int? Cajas_por_palet { get { return _cajas_por_palet; } set { if (_cajas_por_palet != value) { _cajas_por_palet = value; OnPropertyChanged("Cajas_por_palet"); } } }
        private int? _cajas_por_palet;
        [DataMember]
        public byte? Tipo_recuperacion_precio_ventas { get { return _tipo_recuperacion_precio_ventas; } set { if (_tipo_recuperacion_precio_ventas != value) { _tipo_recuperacion_precio_ventas = value; OnPropertyChanged("Tipo_recuperacion_precio_ventas"); } } }
        private byte? _tipo_recuperacion_precio_ventas;
        [DataMember]
        public string Codigo_CN { get { return _codigo_CN; } set { if (_codigo_CN != value) { _codigo_CN = value; OnPropertyChanged("Codigo_CN"); } } }
        private string _codigo_CN;
        [DataMember]
        public string Epigrafe_IIEE { get { return _epigrafe_IIEE; } set { if (_epigrafe_IIEE != value) { _epigrafe_IIEE = value; OnPropertyChanged("Epigrafe_IIEE"); } } }
        private string _epigrafe_IIEE;
        [DataMember]
        public string Subepigrafe_clave_IIEE { get { return _subepigrafe_clave_IIEE; } set { if (_subepigrafe_clave_IIEE != value) { _subepigrafe_clave_IIEE = value; OnPropertyChanged("Subepigrafe_clave_IIEE"); } } }
        private string _subepigrafe_clave_IIEE;
        /// <summary>
        /// Dias_caducidad and Dias_consumo_preferente are independent day counts stored as int?,
        /// and no ordering between them is enforced here.
        /// </summary>
        [DataMember]
        public int? Dias_caducidad { get { return _dias_caducidad; } set { if (_dias_caducidad != value) { _dias_caducidad = value; OnPropertyChanged("Dias_caducidad"); } } }
        private int? _dias_caducidad;
        [DataMember]
        public int? Dias_consumo_preferente { get { return _dias_consumo_preferente; } set { if (_dias_consumo_preferente != value) { _dias_consumo_preferente = value; OnPropertyChanged("Dias_consumo_preferente"); } } }
        private int? _dias_consumo_preferente;
        /// <summary>
        /// Several flags are phrased negatively (No_...). For these bool? properties null is a
        /// third state distinct from false, so code reading them has to decide how null is treated.
        /// </summary>
        [DataMember]
        public bool? No_reservar_lotes_ped { get { return _no_reservar_lotes_ped; } set { if (_no_reservar_lotes_ped != value) { _no_reservar_lotes_ped = value; OnPropertyChanged("No_reservar_lotes_ped"); } } }
        private bool? _no_reservar_lotes_ped;
        [DataMember]
        public byte? Clasificacion_ECO { get { return _clasificacion_ECO; } set { if (_clasificacion_ECO != value) { _clasificacion_ECO = value; OnPropertyChanged("Clasificacion_ECO"); } } }
        private byte? _clasificacion_ECO;
        /// <summary>
        /// Control_pesos, Desviacion_estandard_control_pesos, Peso_bruto_minimo, Peso_bruto_maximo
        /// and Tipo_control_pesos_generar are stored independently. Turning the flag off does not
        /// clear the others.
        /// </summary>
        [DataMember]
        public bool? Control_pesos { get { return _control_pesos; } set { if (_control_pesos != value) { _control_pesos = value; OnPropertyChanged("Control_pesos"); } } }
        private bool? _control_pesos;
        [DataMember]
        public int? Fk_marca { get { return _fk_marca; } set { if (_fk_marca != value) { ChangeTracker.RecordOriginalValue("Fk_marca", _fk_marca); _fk_marca = value; OnPropertyChanged("Fk_marca"); } } }
        private int? _fk_marca;
        /// <summary>
        /// The identifier and its notification string both contain ñ. C# allows this, and any
        /// listener matching by name must use the same character.
        /// </summary>
        [DataMember]
        public bool Control_añada_entrada_obligatoria { get { return _control_añada_entrada_obligatoria; } set { if (_control_añada_entrada_obligatoria != value) { _control_añada_entrada_obligatoria = value; OnPropertyChanged("Control_añada_entrada_obligatoria"); } } }
        private bool _control_añada_entrada_obligatoria;
        [DataMember]
        public decimal? Desviacion_estandard_control_pesos { get { return _desviacion_estandard_control_pesos; } set { if (_desviacion_estandard_control_pesos != value) { _desviacion_estandard_control_pesos = value; OnPropertyChanged("Desviacion_estandard_control_pesos"); } } }
        private decimal? _desviacion_estandard_control_pesos;
        [DataMember]
        public decimal? Peso_bruto_minimo { get { return _peso_bruto_minimo; } set { if (_peso_bruto_minimo != value) { _peso_bruto_minimo = value; OnPropertyChanged("Peso_bruto_minimo"); } } }
        private decimal? _peso_bruto_minimo;
        [DataMember]
        public decimal? Peso_bruto_maximo { get { return _peso_bruto_maximo; } set { if (_peso_bruto_maximo != value) { _peso_bruto_maximo = value; OnPropertyChanged("Peso_bruto_maximo"); } } }
        private decimal? _peso_bruto_maximo;
        [DataMember]
        public bool Producto_supervisor { get { return _producto_supervisor; } set { if (_producto_supervisor != value) { _producto_supervisor = value; OnPropertyChanged("Producto_supervisor"); } } }
        private bool _producto_supervisor;
        [DataMember]
        public bool? Variedad_cava { get { return _variedad_cava; } set { if (_variedad_cava != value) { _variedad_cava = value; OnPropertyChanged("Variedad_cava"); } } }
        private bool? _variedad_cava;
        /// <summary>
        /// Three book keys (this one, Fk_libro_salida_en_ventas and Fk_libro_habitual further down)
        /// are int? and each records its original value on change. None of them has a navigation
        /// property here.
        /// </summary>
        [DataMember]
        public int? Fk_libro_entrada_compras { get { return _fk_libro_entrada_compras; } set { if (_fk_libro_entrada_compras != value) { ChangeTracker.RecordOriginalValue("Fk_libro_entrada_compras", _fk_libro_entrada_compras); _fk_libro_entrada_compras = value; OnPropertyChanged("Fk_libro_entrada_compras"); } } }
        private int? _fk_libro_entrada_compras;
        [DataMember]
        public int? Fk_libro_salida_en_ventas { get { return _fk_libro_salida_en_ventas; } set { if (_fk_libro_salida_en_ventas != value) { ChangeTracker.RecordOriginalValue("Fk_libro_salida_en_ventas", _fk_libro_salida_en_ventas); _fk_libro_salida_en_ventas = value; OnPropertyChanged("Fk_libro_salida_en_ventas"); } } }
        private int? _fk_libro_salida_en_ventas;
        [DataMember]
        public bool? No_sumar_cantidades_en_copages { get { return _no_sumar_cantidades_en_copages; } set { if (_no_sumar_cantidades_en_copages != value) { _no_sumar_cantidades_en_copages = value; OnPropertyChanged("No_sumar_cantidades_en_copages"); } } }
        private bool? _no_sumar_cantidades_en_copages;
        [DataMember]
        public decimal? Pc_mermas_ops { get { return _pc_mermas_ops; } set { if (_pc_mermas_ops != value) { _pc_mermas_ops = value; OnPropertyChanged("Pc_mermas_ops"); } } }
        private decimal? _pc_mermas_ops;
        [DataMember]
        public bool No_imprimir_caducidad_docs { get { return _no_imprimir_caducidad_docs; } set { if (_no_imprimir_caducidad_docs != value) { _no_imprimir_caducidad_docs = value; OnPropertyChanged("No_imprimir_caducidad_docs"); } } }
        private bool _no_imprimir_caducidad_docs;
        [DataMember]
        public bool? Pedidos_web { get { return _pedidos_web; } set { if (_pedidos_web != value) { _pedidos_web = value; OnPropertyChanged("Pedidos_web"); } } }
        private bool? _pedidos_web;
        [DataMember]
        public bool No_incluir_pesos_listados { get { return _no_incluir_pesos_listados; } set { if (_no_incluir_pesos_listados != value) { _no_incluir_pesos_listados = value; OnPropertyChanged("No_incluir_pesos_listados"); } } }
        private bool _no_incluir_pesos_listados;
        [DataMember]
        public decimal? Coste_minimo { get { return _coste_minimo; } set { if (_coste_minimo != value) { _coste_minimo = value; OnPropertyChanged("Coste_minimo"); } } }
        private decimal? _coste_minimo;
        [DataMember]
        public decimal? Coste_maximo { get { return _coste_maximo; } set { if (_coste_maximo != value) { _coste_maximo = value; OnPropertyChanged("Coste_maximo"); } } }
        private decimal? _coste_maximo;
        [DataMember]
        public bool? Articulo_tiene_composicion { get { return _articulo_tiene_composicion; } set { if (_articulo_tiene_composicion != value) { _articulo_tiene_composicion = value; OnPropertyChanged("Articulo_tiene_composicion"); } } }
        private bool? _articulo_tiene_composicion;
        [DataMember]
        public int? Fk_libro_habitual { get { return _fk_libro_habitual; } set { if (_fk_libro_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_libro_habitual", _fk_libro_habitual); _fk_libro_habitual = value; OnPropertyChanged("Fk_libro_habitual"); } } }
        private int? _fk_libro_habitual;
        [DataMember]
        public string Fk_categoria_libro_habitual { get { return _fk_categoria_libro_habitual; } set { if (_fk_categoria_libro_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_categoria_libro_habitual", _fk_categoria_libro_habitual); _fk_categoria_libro_habitual = value; OnPropertyChanged("Fk_categoria_libro_habitual"); } } }
        private string _fk_categoria_libro_habitual;
        /// <summary>
        /// The only array property. != on byte[] compares references, not contents. Assigning a new
        /// array with the same bytes therefore counts as a change and notifies, while changing
        /// bytes inside the stored array raises nothing, because the setter never runs.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public string Fk_art_agrup_autoconsumo { get { return _fk_art_agrup_autoconsumo; } set { if (_fk_art_agrup_autoconsumo != value) { ChangeTracker.RecordOriginalValue("Fk_art_agrup_autoconsumo", _fk_art_agrup_autoconsumo); _fk_art_agrup_autoconsumo = value; OnPropertyChanged("Fk_art_agrup_autoconsumo"); } } }
        private string _fk_art_agrup_autoconsumo;
        /// <summary>
        /// Unlike Grupo_iva_recibido and Grupo_iva_emitido, this group key carries the Fk_ prefix
        /// and records its original value on change.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_iva_autoconsumo { get { return _fk_grupo_iva_autoconsumo; } set { if (_fk_grupo_iva_autoconsumo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_iva_autoconsumo", _fk_grupo_iva_autoconsumo); _fk_grupo_iva_autoconsumo = value; OnPropertyChanged("Fk_grupo_iva_autoconsumo"); } } }
        private short? _fk_grupo_iva_autoconsumo;
        [DataMember]
        public byte? Tipo_recuperacion_precio_inv { get { return _tipo_recuperacion_precio_inv; } set { if (_tipo_recuperacion_precio_inv != value) { _tipo_recuperacion_precio_inv = value; OnPropertyChanged("Tipo_recuperacion_precio_inv"); } } }
        private byte? _tipo_recuperacion_precio_inv;
        [DataMember]
        public bool? No_incluir_en_cuadro_necesidades { get { return _no_incluir_en_cuadro_necesidades; } set { if (_no_incluir_en_cuadro_necesidades != value) { _no_incluir_en_cuadro_necesidades = value; OnPropertyChanged("No_incluir_en_cuadro_necesidades"); } } }
        private bool? _no_incluir_en_cuadro_necesidades;
        [DataMember]
        public short? Fk_unidad_c_neta_corregida { get { return _fk_unidad_c_neta_corregida; } set { if (_fk_unidad_c_neta_corregida != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_c_neta_corregida", _fk_unidad_c_neta_corregida); _fk_unidad_c_neta_corregida = value; OnPropertyChanged("Fk_unidad_c_neta_corregida"); } } }
        private short? _fk_unidad_c_neta_corregida;
        /// <summary>
        /// Two prices, _1 and _2, each with an _excedido_ companion. All four are independent
        /// decimal? values, and no relation among them is checked here.
        /// </summary>
        [DataMember]
        public decimal? Precio_autoconsumo_1 { get { return _precio_autoconsumo_1; } set { if (_precio_autoconsumo_1 != value) { _precio_autoconsumo_1 = value; OnPropertyChanged("Precio_autoconsumo_1"); } } }
        private decimal? _precio_autoconsumo_1;
        [DataMember]
        public decimal? Precio_autoconsumo_excedido_1 { get { return _precio_autoconsumo_excedido_1; } set { if (_precio_autoconsumo_excedido_1 != value) { _precio_autoconsumo_excedido_1 = value; OnPropertyChanged("Precio_autoconsumo_excedido_1"); } } }
        private decimal? _precio_autoconsumo_excedido_1;
        [DataMember]
        public decimal? Precio_autoconsumo_2 { get { return _precio_autoconsumo_2; } set { if (_precio_autoconsumo_2 != value) { _precio_autoconsumo_2 = value; OnPropertyChanged("Precio_autoconsumo_2"); } } }
        private decimal? _precio_autoconsumo_2;
        [DataMember]
        public decimal? Precio_autoconsumo_excedido_2 { get { return _precio_autoconsumo_excedido_2; } set { if (_precio_autoconsumo_excedido_2 != value) { _precio_autoconsumo_excedido_2 = value; OnPropertyChanged("Precio_autoconsumo_excedido_2"); } } }
        private decimal? _precio_autoconsumo_excedido_2;
        [DataMember]
        public bool? Precio_kit_es_desglose_fijo { get { return _precio_kit_es_desglose_fijo; } set { if (_precio_kit_es_desglose_fijo != value) { _precio_kit_es_desglose_fijo = value; OnPropertyChanged("Precio_kit_es_desglose_fijo"); } } }
        private bool? _precio_kit_es_desglose_fijo;
        [DataMember]
        public string Descripcion_caja { get { return _descripcion_caja; } set { if (_descripcion_caja != value) { _descripcion_caja = value; OnPropertyChanged("Descripcion_caja"); } } }
        private string _descripcion_caja;
        [DataMember]
        public int? Regularizacion_maxima { get { return _regularizacion_maxima; } set { if (_regularizacion_maxima != value) { _regularizacion_maxima = value; OnPropertyChanged("Regularizacion_maxima"); } } }
        private int? _regularizacion_maxima;
        [DataMember]
        public byte? Decimales_pvp { get { return _decimales_pvp; } set { if (_decimales_pvp != value) { _decimales_pvp = value; OnPropertyChanged("Decimales_pvp"); } } }
        private byte? _decimales_pvp;
        [DataMember]
        public byte? Tipo_control_pesos_generar { get { return _tipo_control_pesos_generar; } set { if (_tipo_control_pesos_generar != value) { _tipo_control_pesos_generar = value; OnPropertyChanged("Tipo_control_pesos_generar"); } } }
        private byte? _tipo_control_pesos_generar;
        [DataMember]
        public bool? Imprimir_lote_fac_simpl { get { return _imprimir_lote_fac_simpl; } set { if (_imprimir_lote_fac_simpl != value) { _imprimir_lote_fac_simpl = value; OnPropertyChanged("Imprimir_lote_fac_simpl"); } } }
        private bool? _imprimir_lote_fac_simpl;
        [DataMember]
        public bool? Solsavik { get { return _solsavik; } set { if (_solsavik != value) { _solsavik = value; OnPropertyChanged("Solsavik"); } } }
        private bool? _solsavik;
        [DataMember]
        public bool? Solsavik_no_control_e { get { return _solsavik_no_control_e; } set { if (_solsavik_no_control_e != value) { _solsavik_no_control_e = value; OnPropertyChanged("Solsavik_no_control_e"); } } }
        private bool? _solsavik_no_control_e;
        /// <summary>
        /// A key to another article held only as text. It is not resolved to an Articulo object
        /// here, so it can name any code, this article's own Codigo included.
        /// </summary>
        [DataMember]
        public string Fk_articulo_referencia_coste { get { return _fk_articulo_referencia_coste; } set { if (_fk_articulo_referencia_coste != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_referencia_coste", _fk_articulo_referencia_coste); _fk_articulo_referencia_coste = value; OnPropertyChanged("Fk_articulo_referencia_coste"); } } }
        private string _fk_articulo_referencia_coste;
        [DataMember]
        public string Silicie_clave_producto { get { return _silicie_clave_producto; } set { if (_silicie_clave_producto != value) { _silicie_clave_producto = value; OnPropertyChanged("Silicie_clave_producto"); } } }
        private string _silicie_clave_producto;
        [DataMember]
        public string Silicie_epigrafe_producto { get { return _silicie_epigrafe_producto; } set { if (_silicie_epigrafe_producto != value) { _silicie_epigrafe_producto = value; OnPropertyChanged("Silicie_epigrafe_producto"); } } }
        private string _silicie_epigrafe_producto;
        /// <summary>
        /// Margen_compra_tarifa1 to 20 and Margen_absoluto1 to 20 pair by number with Tarifa1 to
        /// 20, but nothing here computes a tariff from a margin or the reverse. Setting
        /// Margen_compra_tarifa3 to 30, for example, leaves Tarifa3 unchanged.
        /// </summary>
        [DataMember]
        public decimal? Margen_compra_tarifa1 { get { return _margen_compra_tarifa1; } set { if (_margen_compra_tarifa1 != value) { _margen_compra_tarifa1 = value; OnPropertyChanged("Margen_compra_tarifa1"); } } }
        private decimal? _margen_compra_tarifa1;
        [DataMember]
        public decimal? Margen_compra_tarifa2 { get { return _margen_compra_tarifa2; } set { if (_margen_compra_tarifa2 != value) { _margen_compra_tarifa2 = value; OnPropertyChanged("Margen_compra_tarifa2"); } } }
        private decimal? _margen_compra_tarifa2;
        [DataMember]
        public decimal? Margen_compra_tarifa3 { get { return _margen_compra_tarifa3; } set { if (_margen_compra_tarifa3 != value) { _margen_compra_tarifa3 = value; OnPropertyChanged("Margen_compra_tarifa3"); } } }
        private decimal? _margen_compra_tarifa3;
        [DataMember]
        public decimal? Margen_compra_tarifa4 { get { return _margen_compra_tarifa4; } set { if (_margen_compra_tarifa4 != value) { _margen_compra_tarifa4 = value; OnPropertyChanged("Margen_compra_tarifa4"); } } }
        private decimal? _margen_compra_tarifa4;
        [DataMember]
        public decimal? Margen_compra_tarifa5 { get { return _margen_compra_tarifa5; } set { if (_margen_compra_tarifa5 != value) { _margen_compra_tarifa5 = value; OnPropertyChanged("Margen_compra_tarifa5"); } } }
        private decimal? _margen_compra_tarifa5;
        [DataMember]
        public decimal? Margen_compra_tarifa6 { get { return _margen_compra_tarifa6; } set { if (_margen_compra_tarifa6 != value) { _margen_compra_tarifa6 = value; OnPropertyChanged("Margen_compra_tarifa6"); } } }
        private decimal? _margen_compra_tarifa6;
        [DataMember]
        public decimal? Margen_compra_tarifa7 { get { return _margen_compra_tarifa7; } set { if (_margen_compra_tarifa7 != value) { _margen_compra_tarifa7 = value; OnPropertyChanged("Margen_compra_tarifa7"); } } }
        private decimal? _margen_compra_tarifa7;
        [DataMember]
        public decimal? Margen_compra_tarifa8 { get { return _margen_compra_tarifa8; } set { if (_margen_compra_tarifa8 != value) { _margen_compra_tarifa8 = value; OnPropertyChanged("Margen_compra_tarifa8"); } } }
        private decimal? _margen_compra_tarifa8;
        [DataMember]
        public decimal? Margen_compra_tarifa9 { get { return _margen_compra_tarifa9; } set { if (_margen_compra_tarifa9 != value) { _margen_compra_tarifa9 = value; OnPropertyChanged("Margen_compra_tarifa9"); } } }
        private decimal? _margen_compra_tarifa9;
        [DataMember]
        public decimal? Margen_compra_tarifa10 { get { return _margen_compra_tarifa10; } set { if (_margen_compra_tarifa10 != value) { _margen_compra_tarifa10 = value; OnPropertyChanged("Margen_compra_tarifa10"); } } }
        private decimal? _margen_compra_tarifa10;
        [DataMember]
        public decimal? Margen_absoluto1 { get { return _margen_absoluto1; } set { if (_margen_absoluto1 != value) { _margen_absoluto1 = value; OnPropertyChanged("Margen_absoluto1"); } } }
        private decimal? _margen_absoluto1;
        [DataMember]
        public decimal? Margen_absoluto2 { get { return _margen_absoluto2; } set { if (_margen_absoluto2 != value) { _margen_absoluto2 = value; OnPropertyChanged("Margen_absoluto2"); } } }
        private decimal? _margen_absoluto2;
        [DataMember]
        public decimal? Margen_absoluto3 { get { return _margen_absoluto3; } set { if (_margen_absoluto3 != value) { _margen_absoluto3 = value; OnPropertyChanged("Margen_absoluto3"); } } }
        private decimal? _margen_absoluto3;
        [DataMember]
        public decimal? Margen_absoluto4 { get { return _margen_absoluto4; } set { if (_margen_absoluto4 != value) { _margen_absoluto4 = value; OnPropertyChanged("Margen_absoluto4"); } } }
        private decimal? _margen_absoluto4;
        [DataMember]
        public decimal? Margen_absoluto5 { get { return _margen_absoluto5; } set { if (_margen_absoluto5 != value) { _margen_absoluto5 = value; OnPropertyChanged("Margen_absoluto5"); } } }
        private decimal? _margen_absoluto5;
        [DataMember]
        public decimal? Margen_absoluto6 { get { return _margen_absoluto6; } set { if (_margen_absoluto6 != value) { _margen_absoluto6 = value; OnPropertyChanged("Margen_absoluto6"); } } }
        private decimal? _margen_absoluto6;
        [DataMember]
        public decimal? Margen_absoluto7 { get { return _margen_absoluto7; } set { if (_margen_absoluto7 != value) { _margen_absoluto7 = value; OnPropertyChanged("Margen_absoluto7"); } } }
        private decimal? _margen_absoluto7;
        [DataMember]
        public decimal? Margen_absoluto8 { get { return _margen_absoluto8; } set { if (_margen_absoluto8 != value) { _margen_absoluto8 = value; OnPropertyChanged("Margen_absoluto8"); } } }
        private decimal? _margen_absoluto8;
        [DataMember]
        public decimal? Margen_absoluto9 { get { return _margen_absoluto9; } set { if (_margen_absoluto9 != value) { _margen_absoluto9 = value; OnPropertyChanged("Margen_absoluto9"); } } }
        private decimal? _margen_absoluto9;
        [DataMember]
        public decimal? Margen_absoluto10 { get { return _margen_absoluto10; } set { if (_margen_absoluto10 != value) { _margen_absoluto10 = value; OnPropertyChanged("Margen_absoluto10"); } } }
        private decimal? _margen_absoluto10;
        /// <summary>
        /// Second half of the update-date series. No Order is given on any DataMember, so data
        /// contract serialization orders members alphabetically, and their position in the class
        /// does not affect the serialized layout.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_act_tarifa11 { get { return _fecha_act_tarifa11; } set { if (_fecha_act_tarifa11 != value) { _fecha_act_tarifa11 = value; OnPropertyChanged("Fecha_act_tarifa11"); } } }
        private DateTime? _fecha_act_tarifa11;
        [DataMember]
        public DateTime? Fecha_act_tarifa12 { get { return _fecha_act_tarifa12; } set { if (_fecha_act_tarifa12 != value) { _fecha_act_tarifa12 = value; OnPropertyChanged("Fecha_act_tarifa12"); } } }
        private DateTime? _fecha_act_tarifa12;
        [DataMember]
        public DateTime? Fecha_act_tarifa13 { get { return _fecha_act_tarifa13; } set { if (_fecha_act_tarifa13 != value) { _fecha_act_tarifa13 = value; OnPropertyChanged("Fecha_act_tarifa13"); } } }
        private DateTime? _fecha_act_tarifa13;
        [DataMember]
        public DateTime? Fecha_act_tarifa14 { get { return _fecha_act_tarifa14; } set { if (_fecha_act_tarifa14 != value) { _fecha_act_tarifa14 = value; OnPropertyChanged("Fecha_act_tarifa14"); } } }
        private DateTime? _fecha_act_tarifa14;
        [DataMember]
        public DateTime? Fecha_act_tarifa15 { get { return _fecha_act_tarifa15; } set { if (_fecha_act_tarifa15 != value) { _fecha_act_tarifa15 = value; OnPropertyChanged("Fecha_act_tarifa15"); } } }
        private DateTime? _fecha_act_tarifa15;
        [DataMember]
        public DateTime? Fecha_act_tarifa16 { get { return _fecha_act_tarifa16; } set { if (_fecha_act_tarifa16 != value) { _fecha_act_tarifa16 = value; OnPropertyChanged("Fecha_act_tarifa16"); } } }
        private DateTime? _fecha_act_tarifa16;
        [DataMember]
        public DateTime? Fecha_act_tarifa17 { get { return _fecha_act_tarifa17; } set { if (_fecha_act_tarifa17 != value) { _fecha_act_tarifa17 = value; OnPropertyChanged("Fecha_act_tarifa17"); } } }
        private DateTime? _fecha_act_tarifa17;
        [DataMember]
        public DateTime? Fecha_act_tarifa18 { get { return _fecha_act_tarifa18; } set { if (_fecha_act_tarifa18 != value) { _fecha_act_tarifa18 = value; OnPropertyChanged("Fecha_act_tarifa18"); } } }
        private DateTime? _fecha_act_tarifa18;
        [DataMember]
        public DateTime? Fecha_act_tarifa19 { get { return _fecha_act_tarifa19; } set { if (_fecha_act_tarifa19 != value) { _fecha_act_tarifa19 = value; OnPropertyChanged("Fecha_act_tarifa19"); } } }
        private DateTime? _fecha_act_tarifa19;
        [DataMember]
        public DateTime? Fecha_act_tarifa20 { get { return _fecha_act_tarifa20; } set { if (_fecha_act_tarifa20 != value) { _fecha_act_tarifa20 = value; OnPropertyChanged("Fecha_act_tarifa20"); } } }
        private DateTime? _fecha_act_tarifa20;
        [DataMember]
        public decimal? Margen_compra_tarifa11 { get { return _margen_compra_tarifa11; } set { if (_margen_compra_tarifa11 != value) { _margen_compra_tarifa11 = value; OnPropertyChanged("Margen_compra_tarifa11"); } } }
        private decimal? _margen_compra_tarifa11;
        [DataMember]
        public decimal? Margen_compra_tarifa12 { get { return _margen_compra_tarifa12; } set { if (_margen_compra_tarifa12 != value) { _margen_compra_tarifa12 = value; OnPropertyChanged("Margen_compra_tarifa12"); } } }
        private decimal? _margen_compra_tarifa12;
        [DataMember]
        public decimal? Margen_compra_tarifa13 { get { return _margen_compra_tarifa13; } set { if (_margen_compra_tarifa13 != value) { _margen_compra_tarifa13 = value; OnPropertyChanged("Margen_compra_tarifa13"); } } }
        private decimal? _margen_compra_tarifa13;
        [DataMember]
        public decimal? Margen_compra_tarifa14 { get { return _margen_compra_tarifa14; } set { if (_margen_compra_tarifa14 != value) { _margen_compra_tarifa14 = value; OnPropertyChanged("Margen_compra_tarifa14"); } } }
        private decimal? _margen_compra_tarifa14;
        [DataMember]
        public decimal? Margen_compra_tarifa15 { get { return _margen_compra_tarifa15; } set { if (_margen_compra_tarifa15 != value) { _margen_compra_tarifa15 = value; OnPropertyChanged("Margen_compra_tarifa15"); } } }
        private decimal? _margen_compra_tarifa15;
        [DataMember]
        public decimal? Margen_compra_tarifa16 { get { return _margen_compra_tarifa16; } set { if (_margen_compra_tarifa16 != value) { _margen_compra_tarifa16 = value; OnPropertyChanged("Margen_compra_tarifa16"); } } }
        private decimal? _margen_compra_tarifa16;
        [DataMember]
        public decimal? Margen_compra_tarifa17 { get { return _margen_compra_tarifa17; } set { if (_margen_compra_tarifa17 != value) { _margen_compra_tarifa17 = value; OnPropertyChanged("Margen_compra_tarifa17"); } } }
        private decimal? _margen_compra_tarifa17;
        [DataMember]
        public decimal? Margen_compra_tarifa18 { get { return _margen_compra_tarifa18; } set { if (_margen_compra_tarifa18 != value) { _margen_compra_tarifa18 = value; OnPropertyChanged("Margen_compra_tarifa18"); } } }
        private decimal? _margen_compra_tarifa18;
        [DataMember]
        public decimal? Margen_compra_tarifa19 { get { return _margen_compra_tarifa19; } set { if (_margen_compra_tarifa19 != value) { _margen_compra_tarifa19 = value; OnPropertyChanged("Margen_compra_tarifa19"); } } }
        private decimal? _margen_compra_tarifa19;
        [DataMember]
        public decimal? Margen_compra_tarifa20 { get { return _margen_compra_tarifa20; } set { if (_margen_compra_tarifa20 != value) { _margen_compra_tarifa20 = value; OnPropertyChanged("Margen_compra_tarifa20"); } } }
        private decimal? _margen_compra_tarifa20;
        [DataMember]
        public decimal? Margen_absoluto11 { get { return _margen_absoluto11; } set { if (_margen_absoluto11 != value) { _margen_absoluto11 = value; OnPropertyChanged("Margen_absoluto11"); } } }
        private decimal? _margen_absoluto11;
        [DataMember]
        public decimal? Margen_absoluto12 { get { return _margen_absoluto12; } set { if (_margen_absoluto12 != value) { _margen_absoluto12 = value; OnPropertyChanged("Margen_absoluto12"); } } }
        private decimal? _margen_absoluto12;
        [DataMember]
        public decimal? Margen_absoluto13 { get { return _margen_absoluto13; } set { if (_margen_absoluto13 != value) { _margen_absoluto13 = value; OnPropertyChanged("Margen_absoluto13"); } } }
        private decimal? _margen_absoluto13;
        [DataMember]
        public decimal? Margen_absoluto14 { get { return _margen_absoluto14; } set { if (_margen_absoluto14 != value) { _margen_absoluto14 = value; OnPropertyChanged("Margen_absoluto14"); } } }
        private decimal? _margen_absoluto14;
        [DataMember]
        public decimal? Margen_absoluto15 { get { return _margen_absoluto15; } set { if (_margen_absoluto15 != value) { _margen_absoluto15 = value; OnPropertyChanged("Margen_absoluto15"); } } }
        private decimal? _margen_absoluto15;
        [DataMember]
        public decimal? Margen_absoluto16 { get { return _margen_absoluto16; } set { if (_margen_absoluto16 != value) { _margen_absoluto16 = value; OnPropertyChanged("Margen_absoluto16"); } } }
        private decimal? _margen_absoluto16;
        [DataMember]
        public decimal? Margen_absoluto17 { get { return _margen_absoluto17; } set { if (_margen_absoluto17 != value) { _margen_absoluto17 = value; OnPropertyChanged("Margen_absoluto17"); } } }
        private decimal? _margen_absoluto17;
        [DataMember]
        public decimal? Margen_absoluto18 { get { return _margen_absoluto18; } set { if (_margen_absoluto18 != value) { _margen_absoluto18 = value; OnPropertyChanged("Margen_absoluto18"); } } }
        private decimal? _margen_absoluto18;
        [DataMember]
        public decimal? Margen_absoluto19 { get { return _margen_absoluto19; } set { if (_margen_absoluto19 != value) { _margen_absoluto19 = value; OnPropertyChanged("Margen_absoluto19"); } } }
        private decimal? _margen_absoluto19;
        [DataMember]
        public decimal? Margen_absoluto20 { get { return _margen_absoluto20; } set { if (_margen_absoluto20 != value) { _margen_absoluto20 = value; OnPropertyChanged("Margen_absoluto20"); } } }
        private decimal? _margen_absoluto20;
        /// <summary>
        /// Tarifa11 to Tarifa20 complete the series started with Tarifa1. The class has no indexed
        /// accessor, so code looping over tariff numbers must cover both blocks by name.
        /// </summary>
        [DataMember]
        public decimal? Tarifa11 { get { return _tarifa11; } set { if (_tarifa11 != value) { _tarifa11 = value; OnPropertyChanged("Tarifa11"); } } }
        private decimal? _tarifa11;
        [DataMember]
        public decimal? Tarifa12 { get { return _tarifa12; } set { if (_tarifa12 != value) { _tarifa12 = value; OnPropertyChanged("Tarifa12"); } } }
        private decimal? _tarifa12;
        [DataMember]
        public decimal? Tarifa13 { get { return _tarifa13; } set { if (_tarifa13 != value) { _tarifa13 = value; OnPropertyChanged("Tarifa13"); } } }
        private decimal? _tarifa13;
        [DataMember]
        public decimal? Tarifa14 { get { return _tarifa14; } set { if (_tarifa14 != value) { _tarifa14 = value; OnPropertyChanged("Tarifa14"); } } }
        private decimal? _tarifa14;
        [DataMember]
        public decimal? Tarifa15 { get { return _tarifa15; } set { if (_tarifa15 != value) { _tarifa15 = value; OnPropertyChanged("Tarifa15"); } } }
        private decimal? _tarifa15;
        [DataMember]
        public decimal? Tarifa16 { get { return _tarifa16; } set { if (_tarifa16 != value) { _tarifa16 = value; OnPropertyChanged("Tarifa16"); } } }
        private decimal? _tarifa16;
        [DataMember]
        public decimal? Tarifa17 { get { return _tarifa17; } set { if (_tarifa17 != value) { _tarifa17 = value; OnPropertyChanged("Tarifa17"); } } }
        private decimal? _tarifa17;
        [DataMember]
        public decimal? Tarifa18 { get { return _tarifa18; } set { if (_tarifa18 != value) { _tarifa18 = value; OnPropertyChanged("Tarifa18"); } } }
        private decimal? _tarifa18;
        [DataMember]
        public decimal? Tarifa19 { get { return _tarifa19; } set { if (_tarifa19 != value) { _tarifa19 = value; OnPropertyChanged("Tarifa19"); } } }
        private decimal? _tarifa19;
        [DataMember]
        public decimal? Tarifa20 { get { return _tarifa20; } set { if (_tarifa20 != value) { _tarifa20 = value; OnPropertyChanged("Tarifa20"); } } }
        private decimal? _tarifa20;
        /// <summary>
        /// Starts with a lower-case letter, as do no_calcular_rend_copage and rpt_etiqueta_palet.
        /// Their notification strings use exactly these spellings.
        /// </summary>
        [DataMember]
        public bool? disponible_est_repre { get { return _disponible_est_repre; } set { if (_disponible_est_repre != value) { _disponible_est_repre = value; OnPropertyChanged("disponible_est_repre"); } } }
        private bool? _disponible_est_repre;
        [DataMember]
        public bool? Pedidos_tienda_online { get { return _pedidos_tienda_online; } set { if (_pedidos_tienda_online != value) { _pedidos_tienda_online = value; OnPropertyChanged("Pedidos_tienda_online"); } } }
        private bool? _pedidos_tienda_online;
        [DataMember]
        public string Codigo_muestra_bascula { get { return _codigo_muestra_bascula; } set { if (_codigo_muestra_bascula != value) { _codigo_muestra_bascula = value; OnPropertyChanged("Codigo_muestra_bascula"); } } }
        private string _codigo_muestra_bascula;
        [DataMember]
        public byte? Formato_fruta_seca { get { return _formato_fruta_seca; } set { if (_formato_fruta_seca != value) { _formato_fruta_seca = value; OnPropertyChanged("Formato_fruta_seca"); } } }
        private byte? _formato_fruta_seca;
        [DataMember]
        public string Fk_art_agrup_calc_primas { get { return _fk_art_agrup_calc_primas; } set { if (_fk_art_agrup_calc_primas != value) { ChangeTracker.RecordOriginalValue("Fk_art_agrup_calc_primas", _fk_art_agrup_calc_primas); _fk_art_agrup_calc_primas = value; OnPropertyChanged("Fk_art_agrup_calc_primas"); } } }
        private string _fk_art_agrup_calc_primas;
        [DataMember]
        public bool? no_calcular_rend_copage { get { return _no_calcular_rend_copage; } set { if (_no_calcular_rend_copage != value) { _no_calcular_rend_copage = value; OnPropertyChanged("no_calcular_rend_copage"); } } }
        private bool? _no_calcular_rend_copage;
        [DataMember]
        public short? Fk_grupo_comisiones_ventas { get { return _fk_grupo_comisiones_ventas; } set { if (_fk_grupo_comisiones_ventas != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_comisiones_ventas", _fk_grupo_comisiones_ventas); _fk_grupo_comisiones_ventas = value; OnPropertyChanged("Fk_grupo_comisiones_ventas"); } } }
        private short? _fk_grupo_comisiones_ventas;
        [DataMember]
        public short? Fk_grupo_comisiones_compras { get { return _fk_grupo_comisiones_compras; } set { if (_fk_grupo_comisiones_compras != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_comisiones_compras", _fk_grupo_comisiones_compras); _fk_grupo_comisiones_compras = value; OnPropertyChanged("Fk_grupo_comisiones_compras"); } } }
        private short? _fk_grupo_comisiones_compras;
        [DataMember]
        public int? Unidades_optimas_produccion { get { return _unidades_optimas_produccion; } set { if (_unidades_optimas_produccion != value) { _unidades_optimas_produccion = value; OnPropertyChanged("Unidades_optimas_produccion"); } } }
        private int? _unidades_optimas_produccion;
        [DataMember]
        public bool? Asignar_precio_cosecha_segun_plant_precio { get { return _asignar_precio_cosecha_segun_plant_precio; } set { if (_asignar_precio_cosecha_segun_plant_precio != value) { _asignar_precio_cosecha_segun_plant_precio = value; OnPropertyChanged("Asignar_precio_cosecha_segun_plant_precio"); } } }
        private bool? _asignar_precio_cosecha_segun_plant_precio;
        [DataMember]
        public bool? No_incluir_alb_fac_compra_OE { get { return _no_incluir_alb_fac_compra_OE; } set { if (_no_incluir_alb_fac_compra_OE != value) { _no_incluir_alb_fac_compra_OE = value; OnPropertyChanged("No_incluir_alb_fac_compra_OE"); } } }
        private bool? _no_incluir_alb_fac_compra_OE;
        /// <summary>
        /// The Emcs_ fields are plain strings with no format check here. The _exp variants are
        /// separate fields and are not derived from the ones without that suffix.
        /// </summary>
        [DataMember]
        public string Emcs_epigrafe { get { return _emcs_epigrafe; } set { if (_emcs_epigrafe != value) { _emcs_epigrafe = value; OnPropertyChanged("Emcs_epigrafe"); } } }
        private string _emcs_epigrafe;
        [DataMember]
        public string Emcs_codigo_nc { get { return _emcs_codigo_nc; } set { if (_emcs_codigo_nc != value) { _emcs_codigo_nc = value; OnPropertyChanged("Emcs_codigo_nc"); } } }
        private string _emcs_codigo_nc;
        [DataMember]
        public string Emcs_desc_comercial { get { return _emcs_desc_comercial; } set { if (_emcs_desc_comercial != value) { _emcs_desc_comercial = value; OnPropertyChanged("Emcs_desc_comercial"); } } }
        private string _emcs_desc_comercial;
        [DataMember]
        public string Emcs_categoria_vino { get { return _emcs_categoria_vino; } set { if (_emcs_categoria_vino != value) { _emcs_categoria_vino = value; OnPropertyChanged("Emcs_categoria_vino"); } } }
        private string _emcs_categoria_vino;
        [DataMember]
        public string Emcs_emp_externo_tipo_emb { get { return _emcs_emp_externo_tipo_emb; } set { if (_emcs_emp_externo_tipo_emb != value) { _emcs_emp_externo_tipo_emb = value; OnPropertyChanged("Emcs_emp_externo_tipo_emb"); } } }
        private string _emcs_emp_externo_tipo_emb;
        [DataMember]
        public string Emcs_emp_interno_tipo_emb { get { return _emcs_emp_interno_tipo_emb; } set { if (_emcs_emp_interno_tipo_emb != value) { _emcs_emp_interno_tipo_emb = value; OnPropertyChanged("Emcs_emp_interno_tipo_emb"); } } }
        private string _emcs_emp_interno_tipo_emb;
        [DataMember]
        public string Emcs_emp_externo_tipo_emb_exp { get { return _emcs_emp_externo_tipo_emb_exp; } set { if (_emcs_emp_externo_tipo_emb_exp != value) { _emcs_emp_externo_tipo_emb_exp = value; OnPropertyChanged("Emcs_emp_externo_tipo_emb_exp"); } } }
        private string _emcs_emp_externo_tipo_emb_exp;
        [DataMember]
        public string Emcs_codigo_fiscal_producto_exp { get { return _emcs_codigo_fiscal_producto_exp; } set { if (_emcs_codigo_fiscal_producto_exp != value) { _emcs_codigo_fiscal_producto_exp = value; OnPropertyChanged("Emcs_codigo_fiscal_producto_exp"); } } }
        private string _emcs_codigo_fiscal_producto_exp;
        [DataMember]
        public string Emcs_codigo_nc_exp { get { return _emcs_codigo_nc_exp; } set { if (_emcs_codigo_nc_exp != value) { _emcs_codigo_nc_exp = value; OnPropertyChanged("Emcs_codigo_nc_exp"); } } }
        private string _emcs_codigo_nc_exp;
        [DataMember]
        public string Emcs_zona_vinicola { get { return _emcs_zona_vinicola; } set { if (_emcs_zona_vinicola != value) { _emcs_zona_vinicola = value; OnPropertyChanged("Emcs_zona_vinicola"); } } }
        private string _emcs_zona_vinicola;
        [DataMember]
        public string Emcs_operacion_vino_1 { get { return _emcs_operacion_vino_1; } set { if (_emcs_operacion_vino_1 != value) { _emcs_operacion_vino_1 = value; OnPropertyChanged("Emcs_operacion_vino_1"); } } }
        private string _emcs_operacion_vino_1;
        [DataMember]
        public bool? No_enviar_rvc { get { return _no_enviar_rvc; } set { if (_no_enviar_rvc != value) { _no_enviar_rvc = value; OnPropertyChanged("No_enviar_rvc"); } } }
        private bool? _no_enviar_rvc;
        /// <summary>
        /// An int? key, unlike the string Tipo_seccion above. The two are not kept consistent here.
        /// </summary>
        [DataMember]
        public int? Fk_seccion_obligada { get { return _fk_seccion_obligada; } set { if (_fk_seccion_obligada != value) { ChangeTracker.RecordOriginalValue("Fk_seccion_obligada", _fk_seccion_obligada); _fk_seccion_obligada = value; OnPropertyChanged("Fk_seccion_obligada"); } } }
        private int? _fk_seccion_obligada;
        [DataMember]
        public bool? No_imprimir_cant_precios_componentes { get { return _no_imprimir_cant_precios_componentes; } set { if (_no_imprimir_cant_precios_componentes != value) { _no_imprimir_cant_precios_componentes = value; OnPropertyChanged("No_imprimir_cant_precios_componentes"); } } }
        private bool? _no_imprimir_cant_precios_componentes;
        [DataMember]
        public bool? No_imprimir_componentes { get { return _no_imprimir_componentes; } set { if (_no_imprimir_componentes != value) { _no_imprimir_componentes = value; OnPropertyChanged("No_imprimir_componentes"); } } }
        private bool? _no_imprimir_componentes;
        [DataMember]
        public byte? Tipo_palet_edi { get { return _tipo_palet_edi; } set { if (_tipo_palet_edi != value) { _tipo_palet_edi = value; OnPropertyChanged("Tipo_palet_edi"); } } }
        private byte? _tipo_palet_edi;
        [DataMember]
        public bool? WebPuestasDisposicion { get { return _webPuestasDisposicion; } set { if (_webPuestasDisposicion != value) { _webPuestasDisposicion = value; OnPropertyChanged("WebPuestasDisposicion"); } } }
        private bool? _webPuestasDisposicion;
        [DataMember]
        public bool? No_incluir_en_calculo_horas_crm { get { return _no_incluir_en_calculo_horas_crm; } set { if (_no_incluir_en_calculo_horas_crm != value) { _no_incluir_en_calculo_horas_crm = value; OnPropertyChanged("No_incluir_en_calculo_horas_crm"); } } }
        private bool? _no_incluir_en_calculo_horas_crm;
        [DataMember]
        public bool? Es_articulo_merma { get { return _es_articulo_merma; } set { if (_es_articulo_merma != value) { _es_articulo_merma = value; OnPropertyChanged("Es_articulo_merma"); } } }
        private bool? _es_articulo_merma;
        /// <summary>
        /// The Reto_ fields (text, dates, flags and transport data) are independent. For example,
        /// Reto_fecha_cancelacion is not compared with Reto_fecha_limite_venta or
        /// Reto_fecha_limite_almacenamiento.
        /// </summary>
        [DataMember]
        public string Reto_formulado { get { return _reto_formulado; } set { if (_reto_formulado != value) { _reto_formulado = value; OnPropertyChanged("Reto_formulado"); } } }
        private string _reto_formulado;
        [DataMember]
        public DateTime? Reto_fecha_cancelacion { get { return _reto_fecha_cancelacion; } set { if (_reto_fecha_cancelacion != value) { _reto_fecha_cancelacion = value; OnPropertyChanged("Reto_fecha_cancelacion"); } } }
        private DateTime? _reto_fecha_cancelacion;
        [DataMember]
        public DateTime? Reto_fecha_limite_venta { get { return _reto_fecha_limite_venta; } set { if (_reto_fecha_limite_venta != value) { _reto_fecha_limite_venta = value; OnPropertyChanged("Reto_fecha_limite_venta"); } } }
        private DateTime? _reto_fecha_limite_venta;
        [DataMember]
        public DateTime? Reto_fecha_limite_almacenamiento { get { return _reto_fecha_limite_almacenamiento; } set { if (_reto_fecha_limite_almacenamiento != value) { _reto_fecha_limite_almacenamiento = value; OnPropertyChanged("Reto_fecha_limite_almacenamiento"); } } }
        private DateTime? _reto_fecha_limite_almacenamiento;
        [DataMember]
        public string Reto_nombre_oficial { get { return _reto_nombre_oficial; } set { if (_reto_nombre_oficial != value) { _reto_nombre_oficial = value; OnPropertyChanged("Reto_nombre_oficial"); } } }
        private string _reto_nombre_oficial;
        [DataMember]
        public string Reto_titular { get { return _reto_titular; } set { if (_reto_titular != value) { _reto_titular = value; OnPropertyChanged("Reto_titular"); } } }
        private string _reto_titular;
        [DataMember]
        public bool? Cerrar_op_sin_lote { get { return _cerrar_op_sin_lote; } set { if (_cerrar_op_sin_lote != value) { _cerrar_op_sin_lote = value; OnPropertyChanged("Cerrar_op_sin_lote"); } } }
        private bool? _cerrar_op_sin_lote;
        [DataMember]
        public bool? Habilitado_cuaderno_carga { get { return _habilitado_cuaderno_carga; } set { if (_habilitado_cuaderno_carga != value) { _habilitado_cuaderno_carga = value; OnPropertyChanged("Habilitado_cuaderno_carga"); } } }
        private bool? _habilitado_cuaderno_carga;
        [DataMember]
        public bool? Marcador_emcs_obligatorio { get { return _marcador_emcs_obligatorio; } set { if (_marcador_emcs_obligatorio != value) { _marcador_emcs_obligatorio = value; OnPropertyChanged("Marcador_emcs_obligatorio"); } } }
        private bool? _marcador_emcs_obligatorio;
        [DataMember]
        public bool? No_anotar_en_libros { get { return _no_anotar_en_libros; } set { if (_no_anotar_en_libros != value) { _no_anotar_en_libros = value; OnPropertyChanged("No_anotar_en_libros"); } } }
        private bool? _no_anotar_en_libros;
        [DataMember]
        public string Fk_cliente_habitual { get { return _fk_cliente_habitual; } set { if (_fk_cliente_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_cliente_habitual", _fk_cliente_habitual); _fk_cliente_habitual = value; OnPropertyChanged("Fk_cliente_habitual"); } } }
        private string _fk_cliente_habitual;
        [DataMember]
        public bool? No_mostrar_añada_en_docs { get { return _no_mostrar_añada_en_docs; } set { if (_no_mostrar_añada_en_docs != value) { _no_mostrar_añada_en_docs = value; OnPropertyChanged("No_mostrar_añada_en_docs"); } } }
        private bool? _no_mostrar_añada_en_docs;
        [DataMember]
        public int? Dias_bloqueo_utilizacion { get { return _dias_bloqueo_utilizacion; } set { if (_dias_bloqueo_utilizacion != value) { _dias_bloqueo_utilizacion = value; OnPropertyChanged("Dias_bloqueo_utilizacion"); } } }
        private int? _dias_bloqueo_utilizacion;
        [DataMember]
        public string Fk_serie_copage_desde_cosechas { get { return _fk_serie_copage_desde_cosechas; } set { if (_fk_serie_copage_desde_cosechas != value) { ChangeTracker.RecordOriginalValue("Fk_serie_copage_desde_cosechas", _fk_serie_copage_desde_cosechas); _fk_serie_copage_desde_cosechas = value; OnPropertyChanged("Fk_serie_copage_desde_cosechas"); } } }
        private string _fk_serie_copage_desde_cosechas;
        [DataMember]
        public byte? Tipo_mosto { get { return _tipo_mosto; } set { if (_tipo_mosto != value) { _tipo_mosto = value; OnPropertyChanged("Tipo_mosto"); } } }
        private byte? _tipo_mosto;
        [DataMember]
        public byte? Clasif_calidad { get { return _clasif_calidad; } set { if (_clasif_calidad != value) { _clasif_calidad = value; OnPropertyChanged("Clasif_calidad"); } } }
        private byte? _clasif_calidad;
        [DataMember]
        public bool? No_act_tarifas_coaliment { get { return _no_act_tarifas_coaliment; } set { if (_no_act_tarifas_coaliment != value) { _no_act_tarifas_coaliment = value; OnPropertyChanged("No_act_tarifas_coaliment"); } } }
        private bool? _no_act_tarifas_coaliment;
        /// <summary>
        /// Tarifa1_anterior to Tarifa20_anterior are ordinary properties. Nothing here writes them
        /// when the matching TarifaN changes, so they hold only what a caller assigns.
        /// </summary>
        [DataMember]
        public decimal? Tarifa1_anterior { get { return _tarifa1_anterior; } set { if (_tarifa1_anterior != value) { _tarifa1_anterior = value; OnPropertyChanged("Tarifa1_anterior"); } } }
        private decimal? _tarifa1_anterior;
        [DataMember]
        public decimal? Tarifa2_anterior { get { return _tarifa2_anterior; } set { if (_tarifa2_anterior != value) { _tarifa2_anterior = value; OnPropertyChanged("Tarifa2_anterior"); } } }
        private decimal? _tarifa2_anterior;
        [DataMember]
        public decimal? Tarifa3_anterior { get { return _tarifa3_anterior; } set { if (_tarifa3_anterior != value) { _tarifa3_anterior = value; OnPropertyChanged("Tarifa3_anterior"); } } }
        private decimal? _tarifa3_anterior;
        [DataMember]
        public decimal? Tarifa4_anterior { get { return _tarifa4_anterior; } set { if (_tarifa4_anterior != value) { _tarifa4_anterior = value; OnPropertyChanged("Tarifa4_anterior"); } } }
        private decimal? _tarifa4_anterior;
        [DataMember]
        public decimal? Tarifa5_anterior { get { return _tarifa5_anterior; } set { if (_tarifa5_anterior != value) { _tarifa5_anterior = value; OnPropertyChanged("Tarifa5_anterior"); } } }
        private decimal? _tarifa5_anterior;
        [DataMember]
        public decimal? Tarifa6_anterior { get { return _tarifa6_anterior; } set { if (_tarifa6_anterior != value) { _tarifa6_anterior = value; OnPropertyChanged("Tarifa6_anterior"); } } }
        private decimal? _tarifa6_anterior;
        [DataMember]
        public decimal? Tarifa7_anterior { get { return _tarifa7_anterior; } set { if (_tarifa7_anterior != value) { _tarifa7_anterior = value; OnPropertyChanged("Tarifa7_anterior"); } } }
        private decimal? _tarifa7_anterior;
        [DataMember]
        public decimal? Tarifa8_anterior { get { return _tarifa8_anterior; } set { if (_tarifa8_anterior != value) { _tarifa8_anterior = value; OnPropertyChanged("Tarifa8_anterior"); } } }
        private decimal? _tarifa8_anterior;
        [DataMember]
        public decimal? Tarifa9_anterior { get { return _tarifa9_anterior; } set { if (_tarifa9_anterior != value) { _tarifa9_anterior = value; OnPropertyChanged("Tarifa9_anterior"); } } }
        private decimal? _tarifa9_anterior;
        [DataMember]
        public decimal? Tarifa10_anterior { get { return _tarifa10_anterior; } set { if (_tarifa10_anterior != value) { _tarifa10_anterior = value; OnPropertyChanged("Tarifa10_anterior"); } } }
        private decimal? _tarifa10_anterior;
        [DataMember]
        public decimal? Tarifa11_anterior { get { return _tarifa11_anterior; } set { if (_tarifa11_anterior != value) { _tarifa11_anterior = value; OnPropertyChanged("Tarifa11_anterior"); } } }
        private decimal? _tarifa11_anterior;
        [DataMember]
        public decimal? Tarifa12_anterior { get { return _tarifa12_anterior; } set { if (_tarifa12_anterior != value) { _tarifa12_anterior = value; OnPropertyChanged("Tarifa12_anterior"); } } }
        private decimal? _tarifa12_anterior;
        [DataMember]
        public decimal? Tarifa13_anterior { get { return _tarifa13_anterior; } set { if (_tarifa13_anterior != value) { _tarifa13_anterior = value; OnPropertyChanged("Tarifa13_anterior"); } } }
        private decimal? _tarifa13_anterior;
        [DataMember]
        public decimal? Tarifa14_anterior { get { return _tarifa14_anterior; } set { if (_tarifa14_anterior != value) { _tarifa14_anterior = value; OnPropertyChanged("Tarifa14_anterior"); } } }
        private decimal? _tarifa14_anterior;
        [DataMember]
        public decimal? Tarifa15_anterior { get { return _tarifa15_anterior; } set { if (_tarifa15_anterior != value) { _tarifa15_anterior = value; OnPropertyChanged("Tarifa15_anterior"); } } }
        private decimal? _tarifa15_anterior;
        [DataMember]
        public decimal? Tarifa16_anterior { get { return _tarifa16_anterior; } set { if (_tarifa16_anterior != value) { _tarifa16_anterior = value; OnPropertyChanged("Tarifa16_anterior"); } } }
        private decimal? _tarifa16_anterior;
        [DataMember]
        public decimal? Tarifa17_anterior { get { return _tarifa17_anterior; } set { if (_tarifa17_anterior != value) { _tarifa17_anterior = value; OnPropertyChanged("Tarifa17_anterior"); } } }
        private decimal? _tarifa17_anterior;
        [DataMember]
        public decimal? Tarifa18_anterior { get { return _tarifa18_anterior; } set { if (_tarifa18_anterior != value) { _tarifa18_anterior = value; OnPropertyChanged("Tarifa18_anterior"); } } }
        private decimal? _tarifa18_anterior;
        [DataMember]
        public decimal? Tarifa19_anterior { get { return _tarifa19_anterior; } set { if (_tarifa19_anterior != value) { _tarifa19_anterior = value; OnPropertyChanged("Tarifa19_anterior"); } } }
        private decimal? _tarifa19_anterior;
        [DataMember]
        public decimal? Tarifa20_anterior { get { return _tarifa20_anterior; } set { if (_tarifa20_anterior != value) { _tarifa20_anterior = value; OnPropertyChanged("Tarifa20_anterior"); } } }
        private decimal? _tarifa20_anterior;
        [DataMember]
        public decimal? Tarifa1_compra_anterior { get { return _tarifa1_compra_anterior; } set { if (_tarifa1_compra_anterior != value) { _tarifa1_compra_anterior = value; OnPropertyChanged("Tarifa1_compra_anterior"); } } }
        private decimal? _tarifa1_compra_anterior;
        [DataMember]
        public decimal? Tarifa2_compra_anterior { get { return _tarifa2_compra_anterior; } set { if (_tarifa2_compra_anterior != value) { _tarifa2_compra_anterior = value; OnPropertyChanged("Tarifa2_compra_anterior"); } } }
        private decimal? _tarifa2_compra_anterior;
        [DataMember]
        public bool? Reto_denominacion_comun { get { return _reto_denominacion_comun; } set { if (_reto_denominacion_comun != value) { _reto_denominacion_comun = value; OnPropertyChanged("Reto_denominacion_comun"); } } }
        private bool? _reto_denominacion_comun;
        [DataMember]
        public string Fk_serie_ped_venta { get { return _fk_serie_ped_venta; } set { if (_fk_serie_ped_venta != value) { ChangeTracker.RecordOriginalValue("Fk_serie_ped_venta", _fk_serie_ped_venta); _fk_serie_ped_venta = value; OnPropertyChanged("Fk_serie_ped_venta"); } } }
        private string _fk_serie_ped_venta;
        /// <summary>
        /// This and Porcent_desviacion_prod_inferior are separate decimal? fields. A null lower
        /// value stays null; it is not copied from this one.
        /// </summary>
        [DataMember]
        public decimal? Porcent_desviacion_prod { get { return _porcent_desviacion_prod; } set { if (_porcent_desviacion_prod != value) { _porcent_desviacion_prod = value; OnPropertyChanged("Porcent_desviacion_prod"); } } }
        private decimal? _porcent_desviacion_prod;
        [DataMember]
        public bool? Control_añada_variedad_compras { get { return _control_añada_variedad_compras; } set { if (_control_añada_variedad_compras != value) { _control_añada_variedad_compras = value; OnPropertyChanged("Control_añada_variedad_compras"); } } }
        private bool? _control_añada_variedad_compras;
        [DataMember]
        public string Ruta_hc { get { return _ruta_hc; } set { if (_ruta_hc != value) { _ruta_hc = value; OnPropertyChanged("Ruta_hc"); } } }
        private string _ruta_hc;
        [DataMember]
        public bool? No_incluir_packing_list { get { return _no_incluir_packing_list; } set { if (_no_incluir_packing_list != value) { _no_incluir_packing_list = value; OnPropertyChanged("No_incluir_packing_list"); } } }
        private bool? _no_incluir_packing_list;
        /// <summary>
        /// Label names are plain strings. The class does not check that a label with the given name
        /// exists.
        /// </summary>
        [DataMember]
        public string Nombre_etiqueta_caja { get { return _nombre_etiqueta_caja; } set { if (_nombre_etiqueta_caja != value) { _nombre_etiqueta_caja = value; OnPropertyChanged("Nombre_etiqueta_caja"); } } }
        private string _nombre_etiqueta_caja;
        [DataMember]
        public string Nombre_etiqueta_palet { get { return _nombre_etiqueta_palet; } set { if (_nombre_etiqueta_palet != value) { _nombre_etiqueta_palet = value; OnPropertyChanged("Nombre_etiqueta_palet"); } } }
        private string _nombre_etiqueta_palet;
        [DataMember]
        public bool? Recoger_peso_bascula { get { return _recoger_peso_bascula; } set { if (_recoger_peso_bascula != value) { _recoger_peso_bascula = value; OnPropertyChanged("Recoger_peso_bascula"); } } }
        private bool? _recoger_peso_bascula;
        [DataMember]
        public string Nombre_etiqueta_caja_clarisoft { get { return _nombre_etiqueta_caja_clarisoft; } set { if (_nombre_etiqueta_caja_clarisoft != value) { _nombre_etiqueta_caja_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_caja_clarisoft"); } } }
        private string _nombre_etiqueta_caja_clarisoft;
        [DataMember]
        public string Nombre_etiqueta_palet_clarisoft { get { return _nombre_etiqueta_palet_clarisoft; } set { if (_nombre_etiqueta_palet_clarisoft != value) { _nombre_etiqueta_palet_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_palet_clarisoft"); } } }
        private string _nombre_etiqueta_palet_clarisoft;
        [DataMember]
        public string Desc_tipo_prod_etiq_caja { get { return _desc_tipo_prod_etiq_caja; } set { if (_desc_tipo_prod_etiq_caja != value) { _desc_tipo_prod_etiq_caja = value; OnPropertyChanged("Desc_tipo_prod_etiq_caja"); } } }
        private string _desc_tipo_prod_etiq_caja;
        [DataMember]
        public bool? Ocultar_carga_componentes_intranet { get { return _ocultar_carga_componentes_intranet; } set { if (_ocultar_carga_componentes_intranet != value) { _ocultar_carga_componentes_intranet = value; OnPropertyChanged("Ocultar_carga_componentes_intranet"); } } }
        private bool? _ocultar_carga_componentes_intranet;
        [DataMember]
        public byte? Tipo_pistacho { get { return _tipo_pistacho; } set { if (_tipo_pistacho != value) { _tipo_pistacho = value; OnPropertyChanged("Tipo_pistacho"); } } }
        private byte? _tipo_pistacho;
        [DataMember]
        public string Especie { get { return _especie; } set { if (_especie != value) { _especie = value; OnPropertyChanged("Especie"); } } }
        private string _especie;
        [DataMember]
        public string Categoria { get { return _categoria; } set { if (_categoria != value) { _categoria = value; OnPropertyChanged("Categoria"); } } }
        private string _categoria;
        [DataMember]
        public string rpt_etiqueta_palet { get { return _rpt_etiqueta_palet; } set { if (_rpt_etiqueta_palet != value) { _rpt_etiqueta_palet = value; OnPropertyChanged("rpt_etiqueta_palet"); } } }
        private string _rpt_etiqueta_palet;
        [DataMember]
        public bool? Articulo_cosecha_ugapp { get { return _articulo_cosecha_ugapp; } set { if (_articulo_cosecha_ugapp != value) { _articulo_cosecha_ugapp = value; OnPropertyChanged("Articulo_cosecha_ugapp"); } } }
        private bool? _articulo_cosecha_ugapp;
        [DataMember]
        public byte? Estadistica_powerbi { get { return _estadistica_powerbi; } set { if (_estadistica_powerbi != value) { _estadistica_powerbi = value; OnPropertyChanged("Estadistica_powerbi"); } } }
        private byte? _estadistica_powerbi;
        /// <summary>
        /// Typed DateTime?, so it stores a moment rather than a weight. Nothing in this class sets
        /// it when Peso_bruto or Escandallo_linea changes.
        /// </summary>
        [DataMember]
        public DateTime? Peso_bruto_desde_escandallo_recalculado { get { return _peso_bruto_desde_escandallo_recalculado; } set { if (_peso_bruto_desde_escandallo_recalculado != value) { _peso_bruto_desde_escandallo_recalculado = value; OnPropertyChanged("Peso_bruto_desde_escandallo_recalculado"); } } }
        private DateTime? _peso_bruto_desde_escandallo_recalculado;
        [DataMember]
        public string Texto_alb_fac { get { return _texto_alb_fac; } set { if (_texto_alb_fac != value) { _texto_alb_fac = value; OnPropertyChanged("Texto_alb_fac"); } } }
        private string _texto_alb_fac;
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        [DataMember]
        public bool? Desglose_salida_copage_con_entrada { get { return _desglose_salida_copage_con_entrada; } set { if (_desglose_salida_copage_con_entrada != value) { _desglose_salida_copage_con_entrada = value; OnPropertyChanged("Desglose_salida_copage_con_entrada"); } } }
        private bool? _desglose_salida_copage_con_entrada;
        [DataMember]
        public string Desc_SAP { get { return _desc_SAP; } set { if (_desc_SAP != value) { _desc_SAP = value; OnPropertyChanged("Desc_SAP"); } } }
        private string _desc_SAP;
        [DataMember]
        public bool? SAP { get { return _sAP; } set { if (_sAP != value) { _sAP = value; OnPropertyChanged("SAP"); } } }
        private bool? _sAP;
        [DataMember]
        public bool? Obligatorio_lote_ref_salida_copage { get { return _obligatorio_lote_ref_salida_copage; } set { if (_obligatorio_lote_ref_salida_copage != value) { _obligatorio_lote_ref_salida_copage = value; OnPropertyChanged("Obligatorio_lote_ref_salida_copage"); } } }
        private bool? _obligatorio_lote_ref_salida_copage;
        [DataMember]
        public bool? No_intercompany { get { return _no_intercompany; } set { if (_no_intercompany != value) { _no_intercompany = value; OnPropertyChanged("No_intercompany"); } } }
        private bool? _no_intercompany;
        /// <summary>
        /// A non-nullable byte like Redondeo and Tipo_valoracion, so a new article starts with 0
        /// here and cannot hold null.
        /// </summary>
        [DataMember]
        public byte Tipo_precio_sobre_cantidad_liq { get { return _tipo_precio_sobre_cantidad_liq; } set { if (_tipo_precio_sobre_cantidad_liq != value) { _tipo_precio_sobre_cantidad_liq = value; OnPropertyChanged("Tipo_precio_sobre_cantidad_liq"); } } }
        private byte _tipo_precio_sobre_cantidad_liq;
        [DataMember]
        public decimal? Porcent_nitrogeno { get { return _porcent_nitrogeno; } set { if (_porcent_nitrogeno != value) { _porcent_nitrogeno = value; OnPropertyChanged("Porcent_nitrogeno"); } } }
        private decimal? _porcent_nitrogeno;
        [DataMember]
        public string Unidades_venta { get { return _unidades_venta; } set { if (_unidades_venta != value) { _unidades_venta = value; OnPropertyChanged("Unidades_venta"); } } }
        private string _unidades_venta;
        /// <summary>
        /// Three start/end pairs held as strings rather than dates. No parsing and no
        /// start-before-end check happen here; Periodo_inactividad1 pairs with
        /// Periodo_inactividad_fin1 by name only.
        /// </summary>
        [DataMember]
        public string Periodo_inactividad1 { get { return _periodo_inactividad1; } set { if (_periodo_inactividad1 != value) { _periodo_inactividad1 = value; OnPropertyChanged("Periodo_inactividad1"); } } }
        private string _periodo_inactividad1;
        [DataMember]
        public string Periodo_inactividad2 { get { return _periodo_inactividad2; } set { if (_periodo_inactividad2 != value) { _periodo_inactividad2 = value; OnPropertyChanged("Periodo_inactividad2"); } } }
        private string _periodo_inactividad2;
        [DataMember]
        public string Periodo_inactividad3 { get { return _periodo_inactividad3; } set { if (_periodo_inactividad3 != value) { _periodo_inactividad3 = value; OnPropertyChanged("Periodo_inactividad3"); } } }
        private string _periodo_inactividad3;
        [DataMember]
        public string Periodo_inactividad_fin1 { get { return _periodo_inactividad_fin1; } set { if (_periodo_inactividad_fin1 != value) { _periodo_inactividad_fin1 = value; OnPropertyChanged("Periodo_inactividad_fin1"); } } }
        private string _periodo_inactividad_fin1;
        [DataMember]
        public string Periodo_inactividad_fin2 { get { return _periodo_inactividad_fin2; } set { if (_periodo_inactividad_fin2 != value) { _periodo_inactividad_fin2 = value; OnPropertyChanged("Periodo_inactividad_fin2"); } } }
        private string _periodo_inactividad_fin2;
        [DataMember]
        public string Periodo_inactividad_fin3 { get { return _periodo_inactividad_fin3; } set { if (_periodo_inactividad_fin3 != value) { _periodo_inactividad_fin3 = value; OnPropertyChanged("Periodo_inactividad_fin3"); } } }
        private string _periodo_inactividad_fin3;
        [DataMember]
        public bool? Reto_carta_portes { get { return _reto_carta_portes; } set { if (_reto_carta_portes != value) { _reto_carta_portes = value; OnPropertyChanged("Reto_carta_portes"); } } }
        private bool? _reto_carta_portes;
        [DataMember]
        public byte? Reto_categoria_transporte_adr { get { return _reto_categoria_transporte_adr; } set { if (_reto_categoria_transporte_adr != value) { _reto_categoria_transporte_adr = value; OnPropertyChanged("Reto_categoria_transporte_adr"); } } }
        private byte? _reto_categoria_transporte_adr;
        [DataMember]
        public string Reto_carga_maxima_vehiculo { get { return _reto_carga_maxima_vehiculo; } set { if (_reto_carga_maxima_vehiculo != value) { _reto_carga_maxima_vehiculo = value; OnPropertyChanged("Reto_carga_maxima_vehiculo"); } } }
        private string _reto_carga_maxima_vehiculo;
        [DataMember]
        public string Reto_codigo_UN { get { return _reto_codigo_UN; } set { if (_reto_codigo_UN != value) { _reto_codigo_UN = value; OnPropertyChanged("Reto_codigo_UN"); } } }
        private string _reto_codigo_UN;
        [DataMember]
        public byte? Reto_grupo_embalaje { get { return _reto_grupo_embalaje; } set { if (_reto_grupo_embalaje != value) { _reto_grupo_embalaje = value; OnPropertyChanged("Reto_grupo_embalaje"); } } }
        private byte? _reto_grupo_embalaje;
        [DataMember]
        public int? Reto_cantidad_1_1_3_6 { get { return _reto_cantidad_1_1_3_6; } set { if (_reto_cantidad_1_1_3_6 != value) { _reto_cantidad_1_1_3_6 = value; OnPropertyChanged("Reto_cantidad_1_1_3_6"); } } }
        private int? _reto_cantidad_1_1_3_6;
        [DataMember]
        public decimal? Porcent_desviacion_prod_inferior { get { return _porcent_desviacion_prod_inferior; } set { if (_porcent_desviacion_prod_inferior != value) { _porcent_desviacion_prod_inferior = value; OnPropertyChanged("Porcent_desviacion_prod_inferior"); } } }
        private decimal? _porcent_desviacion_prod_inferior;
        [DataMember]
        public bool? Tpv_no_vender_sin_estoc { get { return _tpv_no_vender_sin_estoc; } set { if (_tpv_no_vender_sin_estoc != value) { _tpv_no_vender_sin_estoc = value; OnPropertyChanged("Tpv_no_vender_sin_estoc"); } } }
        private bool? _tpv_no_vender_sin_estoc;
        [DataMember]
        public byte Tipo_valoracion { get { return _tipo_valoracion; } set { if (_tipo_valoracion != value) { _tipo_valoracion = value; OnPropertyChanged("Tipo_valoracion"); } } }
        private byte _tipo_valoracion;
        [DataMember]
        public bool Alb_venta_con_contador { get { return _alb_venta_con_contador; } set { if (_alb_venta_con_contador != value) { _alb_venta_con_contador = value; OnPropertyChanged("Alb_venta_con_contador"); } } }
        private bool _alb_venta_con_contador;
        [DataMember]
        public bool? Imprimir_docs_ac { get { return _imprimir_docs_ac; } set { if (_imprimir_docs_ac != value) { _imprimir_docs_ac = value; OnPropertyChanged("Imprimir_docs_ac"); } } }
        private bool? _imprimir_docs_ac;
        /// <summary>
        /// Tipo_gas and Cantidad_gas are set separately, so a quantity may be stored with no gas
        /// type, or the reverse.
        /// </summary>
        [DataMember]
        public string Tipo_gas { get { return _tipo_gas; } set { if (_tipo_gas != value) { _tipo_gas = value; OnPropertyChanged("Tipo_gas"); } } }
        private string _tipo_gas;
        [DataMember]
        public decimal? Cantidad_gas { get { return _cantidad_gas; } set { if (_cantidad_gas != value) { _cantidad_gas = value; OnPropertyChanged("Cantidad_gas"); } } }
        private decimal? _cantidad_gas;
        [DataMember]
        public bool? Pedidos_colaboradores { get { return _pedidos_colaboradores; } set { if (_pedidos_colaboradores != value) { _pedidos_colaboradores = value; OnPropertyChanged("Pedidos_colaboradores"); } } }
        private bool? _pedidos_colaboradores;
        /// <summary>
        /// The flag, Inventario_ciclico_dias and Inventario_ciclico_umbral_pct are independent.
        /// Switching the flag off keeps the day count and threshold as they were.
        /// </summary>
        [DataMember]
        public bool? Inventario_ciclico { get { return _inventario_ciclico; } set { if (_inventario_ciclico != value) { _inventario_ciclico = value; OnPropertyChanged("Inventario_ciclico"); } } }
        private bool? _inventario_ciclico;
        [DataMember]
        public int? Inventario_ciclico_dias { get { return _inventario_ciclico_dias; } set { if (_inventario_ciclico_dias != value) { _inventario_ciclico_dias = value; OnPropertyChanged("Inventario_ciclico_dias"); } } }
        private int? _inventario_ciclico_dias;
        [DataMember]
        public decimal? Inventario_ciclico_umbral_pct { get { return _inventario_ciclico_umbral_pct; } set { if (_inventario_ciclico_umbral_pct != value) { _inventario_ciclico_umbral_pct = value; OnPropertyChanged("Inventario_ciclico_umbral_pct"); } } }
        private decimal? _inventario_ciclico_umbral_pct;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// [DataMember] includes the collection in data contract serialization, while [XmlIgnore]
        /// leaves it out of XmlSerializer output. With IsReference set on the class, each object is
        /// written once and referred to afterwards, so the item-to-article-to-collection cycle does
        /// not recurse endlessly.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_agrupaciones> Articulos_agrupaciones
        {
            // Created lazily on first read. Reading the property on a fresh instance therefore
            // returns an empty collection rather than null.
            get
            {
                if (_articulos_agrupaciones == null)
                {
                    _articulos_agrupaciones = new TrackableCollection<Articulos_agrupaciones>();
                    // The subscription happens before the collection is returned, so no item can
                    // be added to or removed from this instance without
                    // FixupArticulos_agrupaciones seeing it.
                    _articulos_agrupaciones.CollectionChanged += FixupArticulos_agrupaciones;
                }
                return _articulos_agrupaciones;
            }
            // Replacing the whole collection goes through the inherited SetCollection, which
            // receives the field by ref, the same handler and the name used for notifications. The
            // field is not assigned directly here.
            set { SetCollection(ref _articulos_agrupaciones, value, FixupArticulos_agrupaciones, "Articulos_agrupaciones"); }
        }
        /// <summary>
        /// Null until the getter or setter runs. In this class it is touched only inside the
        /// property.
        /// </summary>
        private TrackableCollection<Articulos_agrupaciones> _articulos_agrupaciones;

        /// <summary>
        /// Wired like Articulos_agrupaciones. Its handler points added items back at this article
        /// through their Articulo property.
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
            set { SetCollection(ref _articulos_centros, value, FixupArticulos_centros, "Articulos_centros"); }
        }
        private TrackableCollection<Articulos_centros> _articulos_centros;

        /// <summary>
        /// Wired like the other collections, but its handler only records the change. Items added
        /// here are not given a reference back to this article by this class.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_kits> Articulos_kits
        {
            get
            {
                if (_articulos_kits == null)
                {
                    _articulos_kits = new TrackableCollection<Articulos_kits>();
                    _articulos_kits.CollectionChanged += FixupArticulos_kits;
                }
                return _articulos_kits;
            }
            set { SetCollection(ref _articulos_kits, value, FixupArticulos_kits, "Articulos_kits"); }
        }
        private TrackableCollection<Articulos_kits> _articulos_kits;

        /// <summary>
        /// The only single-valued navigation property. Its setter uses FixupCentro to keep
        /// Fk_centro_habitual and the centre's Articulos list in step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // ReferenceEquals, not Equals. Assigning a different Centro object with the same
                // Codigo still counts as a change: the article moves from the old object's
                // Articulos to the new one's. Fk_centro_habitual ends with an equal value, so its
                // setter records nothing.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old reference must be captured before the field is overwritten, because
                    // FixupCentro needs it to remove this article from the old centre's Articulos.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs before OnNavigationPropertyChanged, so listeners notified of
                    // the new Centro already see Fk_centro_habitual updated.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            set { SetCollection(ref _alb_compra_lineas, value, FixupAlb_compra_lineas, "Alb_compra_lineas"); }
        }
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;

        /// <summary>
        /// The handler for this collection uses the item's Articulo1 property as the
        /// back-reference, not Articulo.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set { SetCollection(ref _alb_liq_lin, value, FixupAlb_liq_lin, "Alb_liq_lin"); }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas
        {
            get
            {
                if (_contratos_compra_lineas == null)
                {
                    _contratos_compra_lineas = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                }
                return _contratos_compra_lineas;
            }
            set { SetCollection(ref _contratos_compra_lineas, value, FixupContratos_compra_lineas, "Contratos_compra_lineas"); }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas;

        /// <summary>
        /// Same item type as Contratos_compra_lineas, but linked through Articulo1. A contract line
        /// can therefore sit in one article's Contratos_compra_lineas and in another's, or the same
        /// one's, Contratos_compra_lineas1 at once.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas1
        {
            get
            {
                if (_contratos_compra_lineas1 == null)
                {
                    _contratos_compra_lineas1 = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas1.CollectionChanged += FixupContratos_compra_lineas1;
                }
                return _contratos_compra_lineas1;
            }
            set { SetCollection(ref _contratos_compra_lineas1, value, FixupContratos_compra_lineas1, "Contratos_compra_lineas1"); }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_linea> Escandallo_linea
        {
            get
            {
                if (_escandallo_linea == null)
                {
                    _escandallo_linea = new TrackableCollection<Escandallo_linea>();
                    _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                }
                return _escandallo_linea;
            }
            set { SetCollection(ref _escandallo_linea, value, FixupEscandallo_linea, "Escandallo_linea"); }
        }
        private TrackableCollection<Escandallo_linea> _escandallo_linea;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set { SetCollection(ref _fac_compra_lineas, value, FixupFac_compra_lineas, "Fac_compra_lineas"); }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;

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
            set { SetCollection(ref _incidencias, value, FixupIncidencias, "Incidencias"); }
        }
        private TrackableCollection<Incidencia> _incidencias;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lote> Lotes
        {
            get
            {
                if (_lotes == null)
                {
                    // Created empty on first read, so Lotes.Count is 0 for an article with no lots
                    // rather than failing on a null reference.
                    _lotes = new TrackableCollection<Lote>();
                    _lotes.CollectionChanged += FixupLotes;
                }
                return _lotes;
            }
            set { SetCollection(ref _lotes, value, FixupLotes, "Lotes"); }
        }
        private TrackableCollection<Lote> _lotes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                if (_previsiones_lineas == null)
                {
                    _previsiones_lineas = new TrackableCollection<Previsiones_lineas>();
                    _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                }
                return _previsiones_lineas;
            }
            set { SetCollection(ref _previsiones_lineas, value, FixupPrevisiones_lineas, "Previsiones_lineas"); }
        }
        private TrackableCollection<Previsiones_lineas> _previsiones_lineas;

        /// <summary>
        /// Last collection of the navigation region, wired the same way, with back-references
        /// through Articulo.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_impuestos> Articulos_impuestos
        {
            get
            {
                if (_articulos_impuestos == null)
                {
                    _articulos_impuestos = new TrackableCollection<Articulos_impuestos>();
                    _articulos_impuestos.CollectionChanged += FixupArticulos_impuestos;
                }
                return _articulos_impuestos;
            }
            set { SetCollection(ref _articulos_impuestos, value, FixupArticulos_impuestos, "Articulos_impuestos"); }
        }
        private TrackableCollection<Articulos_impuestos> _articulos_impuestos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Override of a base member that detaches the article from all related objects. Each
        /// collection is read through its property, so one never touched before is created and
        /// subscribed just to be cleared. Each Clear raises CollectionChanged into that
        /// collection's Fixup handler.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Articulos_agrupaciones.Clear();
            Articulos_centros.Clear();
            Articulos_kits.Clear();
            // Assigned rather than cleared because Centro is a single reference. Null takes
            // FixupCentro's else branch, removing this article from the old centre's Articulos and
            // setting Fk_centro_habitual to null.
            Centro = null;
            Alb_compra_lineas.Clear();
            Alb_liq_lin.Clear();
            Contratos_compra_lineas.Clear();
            Contratos_compra_lineas1.Clear();
            Escandallo_linea.Clear();
            Fac_compra_lineas.Clear();
            Incidencias.Clear();
            Lotes.Clear();
            Previsiones_lineas.Clear();
            Articulos_impuestos.Clear();
        }

        /// <summary>
        /// Handler for Articulos_agrupaciones; every collection handler except Articulos_kits has
        /// this shape. Added items get this article as their Articulo, removed items are unlinked
        /// only if they still point here, and the change is then recorded under the property's
        /// name.
        /// </summary>
        private void FixupArticulos_agrupaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true, the handler exits before touching items or recording
            // anything. Collections filled during deserialization are therefore neither fixed up
            // nor logged as changes.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems is null for events with no added items, such as a pure removal, hence the
            // check.
            if (e.NewItems != null)
            {
                foreach (Articulos_agrupaciones item in e.NewItems)
                {
                    // Points the item at this article even if it referred to another one before.
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_agrupaciones item in e.OldItems)
                {
                    // This guard stops a removed item that another article has already claimed
                    // from being unlinked. If an item moves from article A to B and A's removal
                    // event fires after B set item.Articulo to B, then without the check A would
                    // set it to null and erase B's link.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            // Recorded last, after both lists are processed, under the same name as the property.
            RecordCollectionChange("Articulos_agrupaciones", e);
        }

        /// <summary>
        /// Same steps for Articulos_centros: link added items through Articulo, unlink removed ones
        /// only when they still point here, then record.
        /// </summary>
        private void FixupArticulos_centros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_centros item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_centros item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Articulos_centros", e);
        }

        /// <summary>
        /// Unlike its siblings, this handler sets no back-reference on added or removed items, so
        /// items in Articulos_kits keep whatever article reference they already had.
        /// </summary>
        private void FixupArticulos_kits(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordCollectionChange("Articulos_kits", e);
        }

        /// <summary>
        /// Runs after Centro changes and keeps three things in step: the old centre's Articulos,
        /// the new centre's Articulos and Fk_centro_habitual. Moving from the centre with Codigo 3
        /// to the one with Codigo 7 removes this article from 3's list, adds it to 7's, sets
        /// Fk_centro_habitual to 7, and then records the reference change with both objects.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // During deserialization nothing is synchronized, so Fk_centro_habitual keeps its
            // deserialized value and neither centre's list is changed here.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so removal is attempted only when the old centre actually
            // lists this article.
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Articulos.Add(this);
                // Goes through the Fk_centro_habitual setter, so the old key is handed to
                // ChangeTracker.RecordOriginalValue and a notification is raised, just as with a
                // direct assignment.
                Fk_centro_habitual = Centro.Codigo;
            }
            else
            {
                // Clearing the reference also clears the key. Along this path the article never
                // keeps a centre code for a centre it no longer references.
                Fk_centro_habitual = null;
            }
            // Both the previous and the current Centro are passed, so the tracker sees what was
            // replaced. The setter filters out equal references, so this is never reached for an
            // unchanged value.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Alb_compra_lineas items refer back through Articulo. Apart from the type and name this
        /// matches the agrupaciones handler step for step.
        /// </summary>
        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra_lineas", e);
        }

        /// <summary>
        /// The back-reference for these lines is Articulo1, used both when linking added items and
        /// when checking removed ones.
        /// </summary>
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    item.Articulo1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                }
            }
            RecordCollectionChange("Alb_liq_lin", e);
        }

        /// <summary>
        /// Uses the line's Articulo property. The twin handler below uses Articulo1 for the same
        /// item type, so the two collections never clear each other's link.
        /// </summary>
        private void FixupContratos_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Contratos_compra_lineas", e);
        }

        private void FixupContratos_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    item.Articulo1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    // Compares against Articulo1 only. Removing a line from
                    // Contratos_compra_lineas1 leaves its Articulo link untouched, even when both
                    // point to this article.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                }
            }
            RecordCollectionChange("Contratos_compra_lineas1", e);
        }

        /// <summary>
        /// Escandallo_linea items are linked and unlinked through Articulo, with the same
        /// deserialization exit and final recording.
        /// </summary>
        private void FixupEscandallo_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Escandallo_linea item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Escandallo_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Escandallo_linea", e);
        }

        /// <summary>
        /// Same steps for Fac_compra_lineas, with back-references through Articulo.
        /// </summary>
        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra_lineas", e);
        }

        /// <summary>
        /// Same steps for Incidencias. The recorded name matches the plural property name, not the
        /// item type Incidencia.
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Incidencias", e);
        }

        /// <summary>
        /// Same steps for Lotes. A lot added here is pointed at this article even if it belonged to
        /// another.
        /// </summary>
        private void FixupLotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Lote item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lote item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Lotes", e);
        }

        /// <summary>
        /// Same steps for Previsiones_lineas, with back-references through Articulo.
        /// </summary>
        private void FixupPrevisiones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Previsiones_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Previsiones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            RecordCollectionChange("Previsiones_lineas", e);
        }

        /// <summary>
        /// Last collection handler, with the same order of steps as the others.
        /// </summary>
        private void FixupArticulos_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_impuestos item in e.NewItems)
                {
                    item.Articulo = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                }
            }
            // Reached even when neither NewItems nor OldItems is set, as on a reset event, so such
            // events are still recorded.
            RecordCollectionChange("Articulos_impuestos", e);
        }

        #endregion
    }
}
