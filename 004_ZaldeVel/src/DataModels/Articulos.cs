/*
 * Maps article rows to one Entity Framework Core entity keyed by a string code, with
 * data-annotation attributes rather than code setting column sizes, column types and
 * relationships. Scalar properties hold the row's values: StringLength bounds the strings, and
 * Column(TypeName) fixes the decimal and date column types. Each reference navigation is tied to a
 * nullable foreign-key property through ForeignKey. Collection navigations hold the rows of other
 * entities that point back at an article, and each is paired with its partner through
 * InverseProperty. Several relationships run from Articulos to Articulos itself, so one article
 * can both point at another article and be pointed at.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Plain entity with no constructor and no behaviour; every member is an auto-property, so a
    /// new instance starts with nulls, false and zeros, and with empty navigation collections,
    /// until EF Core fills it from a query or the caller sets values.
    /// </summary>
    public class Articulos
    {
        /// <summary>
        /// Primary key. It is a string, and EF Core's convention generates key values on add only
        /// for numeric and Guid keys, so the caller must set Codigo before the entity is added. The
        /// `null!` initializer only silences the nullable warning; a new instance still holds null
        /// here. The 22-character limit matches the StringLength on Fk_envase,
        /// Fk_articulo_agrupacion, Fk_art_agrup_autoconsumo, Fk_articulo_referencia_coste and
        /// Fk_art_agrup_calc_primas, which all point back at this key.
        /// </summary>
        [Key]
        [StringLength(22)]
        public string Codigo { get; set; } = null!;
        /// <summary>
        /// StringLength sets the column size EF Core creates or expects. EF Core does not check the
        /// length before SaveChanges, so a 101-character value here reaches the database and is
        /// rejected there rather than cut short in memory.
        /// </summary>
        [StringLength(100)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// Foreign key despite the missing Fk_ prefix: Tipo_seccionNavigation names it. The
        /// two-character limit has to fit the key of Tipos_secciones, so a longer value could never
        /// match a row there.
        /// </summary>
        [StringLength(2)]
        public string? Tipo_seccion { get; set; }
        /// <summary>
        /// Foreign key to Ivas_grupos_articulos, used by Grupo_iva_recibidoNavigation. Being
        /// nullable, it makes the relationship optional, and null means no group is linked.
        /// Grupo_iva_emitido and Fk_grupo_iva_autoconsumo point at the same table, which is why the
        /// navigations need InverseProperty.
        /// </summary>
        public short? Grupo_iva_recibido { get; set; }
        public short? Grupo_iva_emitido { get; set; }
        /// <summary>
        /// Non-nullable bool, so the column is required and a new instance starts as false rather
        /// than null. Compare the bool? properties further down, which can also hold "not set".
        /// </summary>
        public bool Articulo_kit { get; set; }
        public bool Precio_suma_desglose { get; set; }
        /// <summary>
        /// First of twenty numbered decimal(15, 6) properties, Tarifa1 to Tarifa20; Tarifa11 to
        /// Tarifa20 follow much later. decimal(15, 6) keeps six places after the point and nine
        /// before, so 123456789.123456 fits but 1000000000 does not. Each has no indexer or array,
        /// so picking the nth value means naming its property.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa3 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa4 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa5 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa6 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa7 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa8 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa9 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa10 { get; set; }
        /// <summary>
        /// Nullable byte with no shown rules on its values; any value from 0 to 255, or null, can
        /// be stored. The same shape repeats in Seleccion_lotes_prod, Seleccion_lotes_tpv and
        /// Seleccion_lotes_compras.
        /// </summary>
        public byte? Seleccion_lotes { get; set; }
        public byte? Opciones_fifo { get; set; }
        [StringLength(20)]
        public string? Descripcion_abreviada { get; set; }
        /// <summary>
        /// Twelve-character foreign key to Asientos_cuentas_contables, followed by
        /// Fk_cuenta_ventas; the Fk_cc_ properties further down use the same length and the same
        /// target table, which gives seven separate links to that one table.
        /// </summary>
        [StringLength(12)]
        public string? Fk_cuenta_compras { get; set; }
        [StringLength(12)]
        public string? Fk_cuenta_ventas { get; set; }
        /// <summary>
        /// Fk_almacen_entradas and Fk_almacen_salidas both point at Almacenes. Two links to one
        /// table are why their navigations carry InverseProperty with distinct names on the
        /// Almacenes side; without it EF Core could not tell which collection on Almacenes pairs
        /// with which navigation.
        /// </summary>
        [StringLength(15)]
        public string? Fk_almacen_entradas { get; set; }
        [StringLength(15)]
        public string? Fk_almacen_salidas { get; set; }
        /// <summary>
        /// Short foreign key to Unidades. Fk_unidad_salida, Fk_unidad_dosis and
        /// Fk_unidad_c_neta_corregida also target Unidades, giving four separate relationships to
        /// one table.
        /// </summary>
        public short? Fk_unidad_entrada { get; set; }
        public short? Fk_unidad_salida { get; set; }
        /// <summary>
        /// decimal(15, 6) like the numbered values. Nothing in this class applies it to anything;
        /// it is stored as given, and null stays null.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Factor_conversion_entrada { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Factor_conversion_salida { get; set; }
        public byte? Estado_inventario { get; set; }
        /// <summary>
        /// Foreign key to Cat_fitosanitarios through Fito_categoriaNavigation, again without the
        /// Fk_ prefix, so the prefix alone does not mark every key column here.
        /// </summary>
        public short? Fito_categoria { get; set; }
        [StringLength(15)]
        public string? Fito_registro { get; set; }
        public byte? Estado { get; set; }
        public byte? Estado_tpv { get; set; }
        /// <summary>
        /// Column(TypeName = "datetime") fixes the stored type instead of the provider's default
        /// DateTime mapping. When EF Core reads the column back, DateTime.Kind comes back as
        /// Unspecified whatever Kind was saved, so time-zone intent is not kept.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_alta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_baja { get; set; }
        /// <summary>
        /// First of twenty nullable datetime properties, Fecha_act_tarifa1 to Fecha_act_tarifa20,
        /// numbered like Tarifa1 to Tarifa20. The class does not tie the two together: setting a
        /// Tarifa value updates no date here.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa1 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa2 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa3 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa4 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa5 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa6 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa7 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa8 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa9 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa10 { get; set; }
        /// <summary>
        /// No StringLength, so the column takes the provider's default for an unbounded string
        /// rather than a sized one. Texto_alb_fac has the same shape.
        /// </summary>
        public string? Tags { get; set; }
        [StringLength(30)]
        public string? Aux_codigo { get; set; }
        /// <summary>
        /// decimal(10, 2): eight digits before the point and two after, so the largest value is
        /// 99999999.99.
        /// </summary>
        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Cantidad_por_bulto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Peso_teorico { get; set; }
        /// <summary>
        /// decimal(5, 2), which tops out at 999.99. The same type is used for Grado_alcoholico, the
        /// Margen_compra_tarifa set, Pc_mermas_ops and the Porcent_ properties.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Porcent_tolerancia_min_inferior { get; set; }
        /// <summary>
        /// decimal(12, 3): up to 999999999.999. The weights and sizes nearby use their own scales
        /// of three or six places, so the numbers do not share one decimal shape.
        /// </summary>
        [Column(TypeName = "decimal(12, 3)")]
        public decimal? Tara_teorica { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Peso_minimo { get; set; }
        /// <summary>
        /// Short foreign key to Articulos_tipos, read through Fk_articulo_tipoNavigation.
        /// </summary>
        public short? Fk_articulo_tipo { get; set; }
        /// <summary>
        /// decimal(6, 3) keeps three places and three integer digits, so 999.999 is the largest
        /// value; Longitud, Anchura, Diametro and Dosis share this range.
        /// </summary>
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Altura { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Longitud { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Anchura { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Diametro { get; set; }
        /// <summary>
        /// decimal(15, 3): twelve integer digits and three decimals. Peso_bruto,
        /// Desviacion_estandard_control_pesos, Peso_bruto_minimo and Peso_bruto_maximo use the same
        /// type.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }
        /// <summary>
        /// Self-reference: a 22-character key into Articulos itself, read through
        /// Fk_envaseNavigation. Its reverse side, InverseFk_envaseNavigation, lists the articles
        /// whose Fk_envase equals this row's Codigo.
        /// </summary>
        [StringLength(22)]
        public string? Fk_envase { get; set; }
        /// <summary>
        /// decimal(12, 4): eight integer digits and four decimals, so 12345678.1234 fits.
        /// </summary>
        [Column(TypeName = "decimal(12, 4)")]
        public decimal? Capacidad { get; set; }
        public bool Art_sello_do { get; set; }
        /// <summary>
        /// Short foreign key to Denom_origen through Fk_doNavigation; the bool just above is a
        /// separate flag, and nothing here links the two values.
        /// </summary>
        public short? Fk_do { get; set; }
        public byte? Seleccion_lotes_prod { get; set; }
        public byte? Opciones_fifo_prod { get; set; }
        public byte? Tipologia { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Coste_produccion { get; set; }
        /// <summary>
        /// No navigation in this class names Fk_grupo_calibre in a ForeignKey attribute, so these
        /// annotations declare no relationship for it and it is stored as a plain number.
        /// </summary>
        public short? Fk_grupo_calibre { get; set; }
        public bool Articulo_cosecha { get; set; }
        /// <summary>
        /// decimal(12, 6): six digits on each side of the point, so 999999.999999 is the largest
        /// value, smaller in range than the decimal(15, 6) costs near it.
        /// </summary>
        [Column(TypeName = "decimal(12, 6)")]
        public decimal? Cte_transformacion { get; set; }
        public byte? Seleccion_lotes_tpv { get; set; }
        public byte? Opciones_fifo_tpv { get; set; }
        /// <summary>
        /// decimal(15, 2): thirteen integer digits and two decimals. Estoc_maximo matches it, and
        /// nothing in this class checks that the minimum is below the maximum.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Estoc_minimo { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Estoc_maximo { get; set; }
        /// <summary>
        /// Fifteen-character foreign key to Personas. Fk_cliente_habitual also targets Personas
        /// with the same length, so the two navigations are told apart by InverseProperty.
        /// </summary>
        [StringLength(15)]
        public string? Fk_proveedor_habitual { get; set; }
        public byte? Provisionamiento_habitual { get; set; }
        /// <summary>
        /// Int foreign key to Centros through Fk_centro_habitualNavigation. Foreign keys here vary
        /// between short, int and string to match each target table's key type.
        /// </summary>
        public int? Fk_centro_habitual { get; set; }
        public short? Fk_grupo_dto_ventas { get; set; }
        public short? Fk_grupo_dto_compras { get; set; }
        public bool Sansa { get; set; }
        /// <summary>
        /// Largest bounded text in the class at 4000 characters; Notas_internas has the same limit.
        /// </summary>
        [StringLength(4000)]
        public string? Notas { get; set; }
        [StringLength(4000)]
        public string? Notas_internas { get; set; }
        /// <summary>
        /// Non-nullable byte, so the column is required and a new instance holds 0 until set.
        /// Tipo_precio_sobre_cantidad_liq and Tipo_valoracion are the other required bytes.
        /// </summary>
        public byte Redondeo { get; set; }
        /// <summary>
        /// Tarifa1_compra and Tarifa2_compra form a two-item set beside the twenty numbered Tarifa
        /// values, each with decimal(15, 6); each also has an _anterior twin further down.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa1_compra { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa2_compra { get; set; }
        /// <summary>
        /// Self-referencing key read through Fk_articulo_agrupacionNavigation; the reverse list is
        /// InverseFk_articulo_agrupacionNavigation. One article can thus point at one other article
        /// and be pointed at by many.
        /// </summary>
        [StringLength(22)]
        public string? Fk_articulo_agrupacion { get; set; }
        public byte? Tipo_articulo_libros { get; set; }
        public bool Perm_modif_desc_docs { get; set; }
        public bool Articulo_libros { get; set; }
        [StringLength(40)]
        public string? Codigo_secundario { get; set; }
        public byte? Seleccion_lotes_compras { get; set; }
        [StringLength(20)]
        public string? Lote_por_defecto_compras { get; set; }
        public byte? Tipo_recuperacion_precio { get; set; }
        /// <summary>
        /// Fk_cc_existencias through Fk_cc_deterioro are all twelve-character keys into
        /// Asientos_cuentas_contables, each with its own navigation below.
        /// </summary>
        [StringLength(12)]
        public string? Fk_cc_existencias { get; set; }
        [StringLength(12)]
        public string? Fk_cc_var_existencias { get; set; }
        [StringLength(12)]
        public string? Fk_cc_activo { get; set; }
        [StringLength(12)]
        public string? Fk_cc_amort_acumulada { get; set; }
        [StringLength(12)]
        public string? Fk_cc_deterioro { get; set; }
        /// <summary>
        /// Ten-character foreign key to Denom_origen_variedad; its navigation pairs with the
        /// Articulos collection on that type.
        /// </summary>
        [StringLength(10)]
        public string? Fk_denom_origen_variedad { get; set; }
        public bool Articulo_deposito { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_alcoholico { get; set; }
        [StringLength(2)]
        public string? Fk_color { get; set; }
        public int? Dias_cobertura_estoc_max { get; set; }
        public byte? Sistema_Control_Lotes { get; set; }
        public byte? Tipo_estoc { get; set; }
        public short? Fk_unidad_dosis { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Dosis { get; set; }
        /// <summary>
        /// Ten-character foreign key to Codigos_arancelarios through
        /// Fk_codigo_arancelarioNavigation.
        /// </summary>
        [StringLength(10)]
        public string? Fk_codigo_arancelario { get; set; }
        public byte? Clasificacion_coste { get; set; }
        /// <summary>
        /// Nullable bool: three states, true, false and null, and a reader that only tests for true
        /// treats null like false. Many later flags have this same bool? shape.
        /// </summary>
        public bool? Entrada_web { get; set; }
        [StringLength(15)]
        public string? Color_referencia { get; set; }
        public byte? Tipo_formato { get; set; }
        public bool? No_cantidad_en_estadisticas { get; set; }
        /// <summary>
        /// Nullable byte; this class stores it without applying it to any decimal value.
        /// </summary>
        public byte? Numero_decimales { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ultimo_precio { get; set; }
        /// <summary>
        /// decimal(16, 6) rather than (15, 6): one more integer digit, so up to 9999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Ultimo_precio { get; set; }
        /// <summary>
        /// Usuario and Fecha_modificacion are ordinary properties; nothing in this class fills them
        /// on save, so they hold whatever the caller last set.
        /// </summary>
        [StringLength(30)]
        public string? Usuario { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        public int? Cajas_por_palet { get; set; }
        public byte? Tipo_recuperacion_precio_ventas { get; set; }
        [StringLength(12)]
        public string? Codigo_CN { get; set; }
        [StringLength(30)]
        public string? Epigrafe_IIEE { get; set; }
        [StringLength(30)]
        public string? Subepigrafe_clave_IIEE { get; set; }
        public int? Dias_caducidad { get; set; }
        public int? Dias_consumo_preferente { get; set; }
        public bool? No_reservar_lotes_ped { get; set; }
        public byte? Clasificacion_ECO { get; set; }
        public bool? Control_pesos { get; set; }
        /// <summary>
        /// Int foreign key to Marca through Fk_marcaNavigation.
        /// </summary>
        public int? Fk_marca { get; set; }
        /// <summary>
        /// The property name holds a non-ASCII letter. With no Column name attribute, the
        /// conventional column name is the property name, so the database column must carry that
        /// same spelling.
        /// </summary>
        public bool Control_añada_entrada_obligatoria { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Desviacion_estandard_control_pesos { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto_minimo { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto_maximo { get; set; }
        public bool Producto_supervisor { get; set; }
        public bool? Variedad_cava { get; set; }
        public int? Fk_libro_entrada_compras { get; set; }
        public int? Fk_libro_salida_en_ventas { get; set; }
        public bool? No_sumar_cantidades_en_copages { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_mermas_ops { get; set; }
        public bool No_imprimir_caducidad_docs { get; set; }
        public bool? Pedidos_web { get; set; }
        public bool No_incluir_pesos_listados { get; set; }
        /// <summary>
        /// Coste_minimo is decimal(16, 6) while Coste_maximo is decimal(15, 6), so the first holds
        /// ten integer digits and the second nine.
        /// </summary>
        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Coste_minimo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Coste_maximo { get; set; }
        public bool? Articulo_tiene_composicion { get; set; }
        /// <summary>
        /// Int foreign key to Libros. Fk_libro_entrada_compras and Fk_libro_salida_en_ventas also
        /// point at Libros, making three relationships to that table.
        /// </summary>
        public int? Fk_libro_habitual { get; set; }
        /// <summary>
        /// Two-character foreign key to Libros_categorias through
        /// Fk_categoria_libro_habitualNavigation.
        /// </summary>
        [StringLength(2)]
        public string? Fk_categoria_libro_habitual { get; set; }
        /// <summary>
        /// Non-nullable byte array with no initializer, so the column is required while a new
        /// instance holds null here. No attribute in this class marks it as a timestamp or
        /// concurrency token.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        /// <summary>
        /// Self-referencing key read through Fk_art_agrup_autoconsumoNavigation. The next property,
        /// Fk_grupo_iva_autoconsumo, is the third link to Ivas_grupos_articulos.
        /// </summary>
        [StringLength(22)]
        public string? Fk_art_agrup_autoconsumo { get; set; }
        public short? Fk_grupo_iva_autoconsumo { get; set; }
        public byte? Tipo_recuperacion_precio_inv { get; set; }
        public bool? No_incluir_en_cuadro_necesidades { get; set; }
        public short? Fk_unidad_c_neta_corregida { get; set; }
        /// <summary>
        /// Four decimal(15, 6) properties, two numbered pairs; nothing in this class computes one
        /// from another.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_autoconsumo_1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_autoconsumo_excedido_1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_autoconsumo_2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_autoconsumo_excedido_2 { get; set; }
        public bool? Precio_kit_es_desglose_fijo { get; set; }
        /// <summary>
        /// Three-hundred-character bound, sized on its own rather than matching Descripcion's 100.
        /// </summary>
        [StringLength(300)]
        public string? Descripcion_caja { get; set; }
        public int? Regularizacion_maxima { get; set; }
        public byte? Decimales_pvp { get; set; }
        public byte? Tipo_control_pesos_generar { get; set; }
        public bool? Imprimir_lote_fac_simpl { get; set; }
        public bool? Solsavik { get; set; }
        public bool? Solsavik_no_control_e { get; set; }
        /// <summary>
        /// Self-referencing key read through Fk_articulo_referencia_costeNavigation, the fifth
        /// relationship from Articulos to Articulos.
        /// </summary>
        [StringLength(22)]
        public string? Fk_articulo_referencia_coste { get; set; }
        [StringLength(3)]
        public string? Silicie_clave_producto { get; set; }
        [StringLength(2)]
        public string? Silicie_epigrafe_producto { get; set; }
        /// <summary>
        /// First of twenty decimal(5, 2) properties, Margen_compra_tarifa1 to 20, so each ranges up
        /// to 999.99. They are stored values, not calculated from Tarifa or Tarifa1_compra by
        /// anything in this class.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa1 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa2 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa3 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa4 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa5 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa6 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa7 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa8 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa9 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa10 { get; set; }
        /// <summary>
        /// First of twenty decimal(6, 2) properties, Margen_absoluto1 to 20, allowing up to
        /// 9999.99, one integer digit more than the Margen_compra_tarifa set.
        /// </summary>
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto1 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto2 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto3 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto4 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto5 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto6 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto7 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto8 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto9 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto10 { get; set; }
        /// <summary>
        /// Second block of dates, 11 to 20, numbered to match Tarifa11 to Tarifa20 further down.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa11 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa12 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa13 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa14 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa15 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa16 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa17 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa18 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa19 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa20 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa11 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa12 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa13 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa14 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa15 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa16 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa17 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa18 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa19 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Margen_compra_tarifa20 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto11 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto12 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto13 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto14 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto15 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto16 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto17 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto18 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto19 { get; set; }
        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Margen_absoluto20 { get; set; }
        /// <summary>
        /// Tarifa11 to Tarifa20 continue the set begun with Tarifa1, with the same decimal(15, 6)
        /// type, even though they are declared far from it.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa11 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa12 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa13 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa14 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa15 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa16 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa17 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa18 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa19 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa20 { get; set; }
        /// <summary>
        /// Starts in lower case. Column names follow property names by convention, so this casing
        /// carries into the column name; no_calcular_rend_copage and rpt_etiqueta_palet are the
        /// same.
        /// </summary>
        public bool? disponible_est_repre { get; set; }
        public bool? Pedidos_tienda_online { get; set; }
        [StringLength(15)]
        public string? Codigo_muestra_bascula { get; set; }
        public byte? Formato_fruta_seca { get; set; }
        /// <summary>
        /// Self-referencing key read through Fk_art_agrup_calc_primasNavigation.
        /// </summary>
        [StringLength(22)]
        public string? Fk_art_agrup_calc_primas { get; set; }
        public bool? no_calcular_rend_copage { get; set; }
        /// <summary>
        /// Fk_grupo_comisiones_ventas and Fk_grupo_comisiones_compras both target
        /// Articulos_grupos_comisiones; their navigations differ by InverseProperty name.
        /// </summary>
        public short? Fk_grupo_comisiones_ventas { get; set; }
        public short? Fk_grupo_comisiones_compras { get; set; }
        public int? Unidades_optimas_produccion { get; set; }
        public bool? Asignar_precio_cosecha_segun_plant_precio { get; set; }
        public bool? No_incluir_alb_fac_compra_OE { get; set; }
        /// <summary>
        /// The Emcs_ strings have small fixed bounds, from 1 to 10 characters, except
        /// Emcs_desc_comercial at 200; a longer value is rejected by the database, not cut short.
        /// </summary>
        [StringLength(2)]
        public string? Emcs_epigrafe { get; set; }
        [StringLength(10)]
        public string? Emcs_codigo_nc { get; set; }
        [StringLength(200)]
        public string? Emcs_desc_comercial { get; set; }
        [StringLength(2)]
        public string? Emcs_categoria_vino { get; set; }
        [StringLength(2)]
        public string? Emcs_emp_externo_tipo_emb { get; set; }
        [StringLength(2)]
        public string? Emcs_emp_interno_tipo_emb { get; set; }
        [StringLength(2)]
        public string? Emcs_emp_externo_tipo_emb_exp { get; set; }
        [StringLength(4)]
        public string? Emcs_codigo_fiscal_producto_exp { get; set; }
        [StringLength(8)]
        public string? Emcs_codigo_nc_exp { get; set; }
        [StringLength(1)]
        public string? Emcs_zona_vinicola { get; set; }
        [StringLength(2)]
        public string? Emcs_operacion_vino_1 { get; set; }
        public bool? No_enviar_rvc { get; set; }
        /// <summary>
        /// Int foreign key to Secciones through Fk_seccion_obligadaNavigation.
        /// </summary>
        public int? Fk_seccion_obligada { get; set; }
        public bool? No_imprimir_cant_precios_componentes { get; set; }
        public bool? No_imprimir_componentes { get; set; }
        public byte? Tipo_palet_edi { get; set; }
        public bool? WebPuestasDisposicion { get; set; }
        public bool? No_incluir_en_calculo_horas_crm { get; set; }
        public bool? Es_articulo_merma { get; set; }
        /// <summary>
        /// The Reto_ group mixes text, datetime and bool columns; the class applies no rule linking
        /// them.
        /// </summary>
        [StringLength(500)]
        public string? Reto_formulado { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Reto_fecha_cancelacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Reto_fecha_limite_venta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Reto_fecha_limite_almacenamiento { get; set; }
        [StringLength(150)]
        public string? Reto_nombre_oficial { get; set; }
        [StringLength(150)]
        public string? Reto_titular { get; set; }
        public bool? Cerrar_op_sin_lote { get; set; }
        public bool? Habilitado_cuaderno_carga { get; set; }
        public bool? Marcador_emcs_obligatorio { get; set; }
        public bool? No_anotar_en_libros { get; set; }
        /// <summary>
        /// Second key into Personas, alongside Fk_proveedor_habitual.
        /// </summary>
        [StringLength(15)]
        public string? Fk_cliente_habitual { get; set; }
        public bool? No_mostrar_añada_en_docs { get; set; }
        public int? Dias_bloqueo_utilizacion { get; set; }
        /// <summary>
        /// Four-character key to Series_copages; Fk_serie_ped_venta below uses the same length for
        /// Series_pedidos_venta.
        /// </summary>
        [StringLength(4)]
        public string? Fk_serie_copage_desde_cosechas { get; set; }
        public byte? Tipo_mosto { get; set; }
        public byte? Clasif_calidad { get; set; }
        public bool? No_act_tarifas_coaliment { get; set; }
        /// <summary>
        /// Twenty decimal(15, 6) twins of Tarifa1 to Tarifa20, then two of the _compra values.
        /// Nothing here copies a value into its twin when it changes; whatever does so must set
        /// both.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa1_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa2_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa3_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa4_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa5_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa6_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa7_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa8_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa9_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa10_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa11_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa12_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa13_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa14_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa15_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa16_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa17_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa18_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa19_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa20_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa1_compra_anterior { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa2_compra_anterior { get; set; }
        public bool? Reto_denominacion_comun { get; set; }
        [StringLength(4)]
        public string? Fk_serie_ped_venta { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Porcent_desviacion_prod { get; set; }
        public bool? Control_añada_variedad_compras { get; set; }
        [StringLength(10)]
        public string? Ruta_hc { get; set; }
        public bool? No_incluir_packing_list { get; set; }
        [StringLength(100)]
        public string? Nombre_etiqueta_caja { get; set; }
        [StringLength(100)]
        public string? Nombre_etiqueta_palet { get; set; }
        public bool? Recoger_peso_bascula { get; set; }
        [StringLength(100)]
        public string? Nombre_etiqueta_caja_clarisoft { get; set; }
        [StringLength(100)]
        public string? Nombre_etiqueta_palet_clarisoft { get; set; }
        [StringLength(30)]
        public string? Desc_tipo_prod_etiq_caja { get; set; }
        public bool? Ocultar_carga_componentes_intranet { get; set; }
        public byte? Tipo_pistacho { get; set; }
        [StringLength(100)]
        public string? Especie { get; set; }
        [StringLength(100)]
        public string? Categoria { get; set; }
        [StringLength(100)]
        public string? rpt_etiqueta_palet { get; set; }
        public bool? Articulo_cosecha_ugapp { get; set; }
        public byte? Estadistica_powerbi { get; set; }
        /// <summary>
        /// Despite the Peso_ prefix, this is a nullable datetime column, not a weight.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Peso_bruto_desde_escandallo_recalculado { get; set; }
        public string? Texto_alb_fac { get; set; }
        public bool? Km0 { get; set; }
        public bool? Desglose_salida_copage_con_entrada { get; set; }
        [StringLength(40)]
        public string? Desc_SAP { get; set; }
        public bool? SAP { get; set; }
        public bool? Obligatorio_lote_ref_salida_copage { get; set; }
        public bool? No_intercompany { get; set; }
        /// <summary>
        /// Required byte with default 0 on a new instance.
        /// </summary>
        public byte Tipo_precio_sobre_cantidad_liq { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Porcent_nitrogeno { get; set; }
        [StringLength(100)]
        public string? Unidades_venta { get; set; }
        /// <summary>
        /// Three pairs of five-character strings: Periodo_inactividad1 to 3 and
        /// Periodo_inactividad_fin1 to 3. No format check is applied by the class.
        /// </summary>
        [StringLength(5)]
        public string? Periodo_inactividad1 { get; set; }
        [StringLength(5)]
        public string? Periodo_inactividad2 { get; set; }
        [StringLength(5)]
        public string? Periodo_inactividad3 { get; set; }
        [StringLength(5)]
        public string? Periodo_inactividad_fin1 { get; set; }
        [StringLength(5)]
        public string? Periodo_inactividad_fin2 { get; set; }
        [StringLength(5)]
        public string? Periodo_inactividad_fin3 { get; set; }
        public bool? Reto_carta_portes { get; set; }
        public byte? Reto_categoria_transporte_adr { get; set; }
        [StringLength(30)]
        public string? Reto_carga_maxima_vehiculo { get; set; }
        [StringLength(5)]
        public string? Reto_codigo_UN { get; set; }
        public byte? Reto_grupo_embalaje { get; set; }
        /// <summary>
        /// Int with no bound; the digits in the name are part of the name as it stands.
        /// </summary>
        public int? Reto_cantidad_1_1_3_6 { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Porcent_desviacion_prod_inferior { get; set; }
        public bool? Tpv_no_vender_sin_estoc { get; set; }
        public byte Tipo_valoracion { get; set; }
        public bool Alb_venta_con_contador { get; set; }
        public bool? Imprimir_docs_ac { get; set; }
        [StringLength(20)]
        public string? Tipo_gas { get; set; }
        /// <summary>
        /// decimal(10, 3): seven integer digits, so up to 9999999.999.
        /// </summary>
        [Column(TypeName = "decimal(10, 3)")]
        public decimal? Cantidad_gas { get; set; }
        public bool? Pedidos_colaboradores { get; set; }

        public bool? Inventario_ciclico { get; set; }
        public int? Inventario_ciclico_dias { get; set; }

        /// <summary>
        /// decimal(5, 2) up to 999.99; it sits beside Inventario_ciclico and
        /// Inventario_ciclico_dias, but nothing in this class requires them to be set together.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Inventario_ciclico_umbral_pct { get; set; }
        /// <summary>
        /// Reference navigation with no ForeignKey attribute on this side. It pairs with
        /// ArticuloNavigation on Articulos_imagenes and gives at most one such object per article.
        /// Like every navigation here, it stays null until EF Core loads it or the caller assigns
        /// it.
        /// </summary>
        [InverseProperty("ArticuloNavigation")]
        public virtual Articulos_imagenes? Articulos_imagenes { get; set; }

        /// <summary>
        /// From here on, each reference navigation names its foreign-key property in ForeignKey.
        /// Since every such key is nullable, the relationship is optional and a null key leaves the
        /// navigation null. The navigations are virtual, so EF Core's proxies can override them
        /// when proxies are turned on.
        /// </summary>
        [ForeignKey("Fito_categoria")]
        [InverseProperty("Articulos")]
        public virtual Cat_fitosanitarios? Fito_categoriaNavigation { get; set; }

        /// <summary>
        /// Both Almacenes navigations need distinct InverseProperty names,
        /// ArticulosFk_almacen_entradasNavigation and ArticulosFk_almacen_salidasNavigation.
        /// Without them EF Core finds two relationships to one type and cannot pair them on its
        /// own.
        /// </summary>
        [ForeignKey("Fk_almacen_entradas")]
        [InverseProperty("ArticulosFk_almacen_entradasNavigation")]
        public virtual Almacenes? Fk_almacen_entradasNavigation { get; set; }

        [ForeignKey("Fk_almacen_salidas")]
        [InverseProperty("ArticulosFk_almacen_salidasNavigation")]
        public virtual Almacenes? Fk_almacen_salidasNavigation { get; set; }

        /// <summary>
        /// Self-reference: the target type is Articulos. Its InverseProperty names the collection
        /// on this same class that holds the reverse side,
        /// InverseFk_art_agrup_autoconsumoNavigation.
        /// </summary>
        [ForeignKey("Fk_art_agrup_autoconsumo")]
        [InverseProperty("InverseFk_art_agrup_autoconsumoNavigation")]
        public virtual Articulos? Fk_art_agrup_autoconsumoNavigation { get; set; }

        [ForeignKey("Fk_art_agrup_calc_primas")]
        [InverseProperty("InverseFk_art_agrup_calc_primasNavigation")]
        public virtual Articulos? Fk_art_agrup_calc_primasNavigation { get; set; }

        [ForeignKey("Fk_articulo_agrupacion")]
        [InverseProperty("InverseFk_articulo_agrupacionNavigation")]
        public virtual Articulos? Fk_articulo_agrupacionNavigation { get; set; }

        [ForeignKey("Fk_articulo_referencia_coste")]
        [InverseProperty("InverseFk_articulo_referencia_costeNavigation")]
        public virtual Articulos? Fk_articulo_referencia_costeNavigation { get; set; }

        /// <summary>
        /// Single relationship to Articulos_tipos, so the inverse can use the plain name Articulos
        /// on the other type; names that repeat a key, like ArticulosFk_..., appear only where one
        /// type has several links here.
        /// </summary>
        [ForeignKey("Fk_articulo_tipo")]
        [InverseProperty("Articulos")]
        public virtual Articulos_tipos? Fk_articulo_tipoNavigation { get; set; }

        [ForeignKey("Fk_categoria_libro_habitual")]
        [InverseProperty("Articulos")]
        public virtual Libros_categorias? Fk_categoria_libro_habitualNavigation { get; set; }

        /// <summary>
        /// First of seven navigations to Asientos_cuentas_contables: the five Fk_cc_ ones and the
        /// two Fk_cuenta_ ones further down. Each names a distinct inverse collection, which keeps
        /// the seven relationships apart.
        /// </summary>
        [ForeignKey("Fk_cc_activo")]
        [InverseProperty("ArticulosFk_cc_activoNavigation")]
        public virtual Asientos_cuentas_contables? Fk_cc_activoNavigation { get; set; }

        [ForeignKey("Fk_cc_amort_acumulada")]
        [InverseProperty("ArticulosFk_cc_amort_acumuladaNavigation")]
        public virtual Asientos_cuentas_contables? Fk_cc_amort_acumuladaNavigation { get; set; }

        [ForeignKey("Fk_cc_deterioro")]
        [InverseProperty("ArticulosFk_cc_deterioroNavigation")]
        public virtual Asientos_cuentas_contables? Fk_cc_deterioroNavigation { get; set; }

        [ForeignKey("Fk_cc_existencias")]
        [InverseProperty("ArticulosFk_cc_existenciasNavigation")]
        public virtual Asientos_cuentas_contables? Fk_cc_existenciasNavigation { get; set; }

        [ForeignKey("Fk_cc_var_existencias")]
        [InverseProperty("ArticulosFk_cc_var_existenciasNavigation")]
        public virtual Asientos_cuentas_contables? Fk_cc_var_existenciasNavigation { get; set; }

        [ForeignKey("Fk_centro_habitual")]
        [InverseProperty("Articulos")]
        public virtual Centros? Fk_centro_habitualNavigation { get; set; }

        /// <summary>
        /// Personas is targeted twice, by this and by Fk_proveedor_habitualNavigation, so both
        /// inverse names carry the key name.
        /// </summary>
        [ForeignKey("Fk_cliente_habitual")]
        [InverseProperty("ArticulosFk_cliente_habitualNavigation")]
        public virtual Personas? Fk_cliente_habitualNavigation { get; set; }

        [ForeignKey("Fk_codigo_arancelario")]
        [InverseProperty("Articulos")]
        public virtual Codigos_arancelarios? Fk_codigo_arancelarioNavigation { get; set; }

        [ForeignKey("Fk_color")]
        [InverseProperty("Articulos")]
        public virtual Libros_color? Fk_colorNavigation { get; set; }

        [ForeignKey("Fk_cuenta_compras")]
        [InverseProperty("ArticulosFk_cuenta_comprasNavigation")]
        public virtual Asientos_cuentas_contables? Fk_cuenta_comprasNavigation { get; set; }

        [ForeignKey("Fk_cuenta_ventas")]
        [InverseProperty("ArticulosFk_cuenta_ventasNavigation")]
        public virtual Asientos_cuentas_contables? Fk_cuenta_ventasNavigation { get; set; }

        [ForeignKey("Fk_denom_origen_variedad")]
        [InverseProperty("Articulos")]
        public virtual Denom_origen_variedad? Fk_denom_origen_variedadNavigation { get; set; }

        [ForeignKey("Fk_do")]
        [InverseProperty("Articulos")]
        public virtual Denom_origen? Fk_doNavigation { get; set; }

        /// <summary>
        /// Self-reference through Fk_envase; the matching collection is InverseFk_envaseNavigation.
        /// </summary>
        [ForeignKey("Fk_envase")]
        [InverseProperty("InverseFk_envaseNavigation")]
        public virtual Articulos? Fk_envaseNavigation { get; set; }

        [ForeignKey("Fk_grupo_comisiones_compras")]
        [InverseProperty("ArticulosFk_grupo_comisiones_comprasNavigation")]
        public virtual Articulos_grupos_comisiones? Fk_grupo_comisiones_comprasNavigation { get; set; }

        [ForeignKey("Fk_grupo_comisiones_ventas")]
        [InverseProperty("ArticulosFk_grupo_comisiones_ventasNavigation")]
        public virtual Articulos_grupos_comisiones? Fk_grupo_comisiones_ventasNavigation { get; set; }

        [ForeignKey("Fk_grupo_dto_compras")]
        [InverseProperty("ArticulosFk_grupo_dto_comprasNavigation")]
        public virtual Articulos_grupos_dto? Fk_grupo_dto_comprasNavigation { get; set; }

        [ForeignKey("Fk_grupo_dto_ventas")]
        [InverseProperty("ArticulosFk_grupo_dto_ventasNavigation")]
        public virtual Articulos_grupos_dto? Fk_grupo_dto_ventasNavigation { get; set; }

        /// <summary>
        /// First of three navigations to Ivas_grupos_articulos; Grupo_iva_emitidoNavigation and
        /// Grupo_iva_recibidoNavigation come later, each with its own inverse collection.
        /// </summary>
        [ForeignKey("Fk_grupo_iva_autoconsumo")]
        [InverseProperty("ArticulosFk_grupo_iva_autoconsumoNavigation")]
        public virtual Ivas_grupos_articulos? Fk_grupo_iva_autoconsumoNavigation { get; set; }

        /// <summary>
        /// First of three navigations to Libros; the int keys Fk_libro_entrada_compras,
        /// Fk_libro_habitual and Fk_libro_salida_en_ventas each drive one.
        /// </summary>
        [ForeignKey("Fk_libro_entrada_compras")]
        [InverseProperty("ArticulosFk_libro_entrada_comprasNavigation")]
        public virtual Libros? Fk_libro_entrada_comprasNavigation { get; set; }

        [ForeignKey("Fk_libro_habitual")]
        [InverseProperty("ArticulosFk_libro_habitualNavigation")]
        public virtual Libros? Fk_libro_habitualNavigation { get; set; }

        [ForeignKey("Fk_libro_salida_en_ventas")]
        [InverseProperty("ArticulosFk_libro_salida_en_ventasNavigation")]
        public virtual Libros? Fk_libro_salida_en_ventasNavigation { get; set; }

        [ForeignKey("Fk_marca")]
        [InverseProperty("Articulos")]
        public virtual Marca? Fk_marcaNavigation { get; set; }

        [ForeignKey("Fk_proveedor_habitual")]
        [InverseProperty("ArticulosFk_proveedor_habitualNavigation")]
        public virtual Personas? Fk_proveedor_habitualNavigation { get; set; }

        [ForeignKey("Fk_seccion_obligada")]
        [InverseProperty("Articulos")]
        public virtual Secciones? Fk_seccion_obligadaNavigation { get; set; }

        [ForeignKey("Fk_serie_copage_desde_cosechas")]
        [InverseProperty("Articulos")]
        public virtual Series_copages? Fk_serie_copage_desde_cosechasNavigation { get; set; }

        [ForeignKey("Fk_serie_ped_venta")]
        [InverseProperty("Articulos")]
        public virtual Series_pedidos_venta? Fk_serie_ped_ventaNavigation { get; set; }

        /// <summary>
        /// First of four navigations to Unidades, each bound to a different short key.
        /// </summary>
        [ForeignKey("Fk_unidad_c_neta_corregida")]
        [InverseProperty("ArticulosFk_unidad_c_neta_corregidaNavigation")]
        public virtual Unidades? Fk_unidad_c_neta_corregidaNavigation { get; set; }

        [ForeignKey("Fk_unidad_dosis")]
        [InverseProperty("ArticulosFk_unidad_dosisNavigation")]
        public virtual Unidades? Fk_unidad_dosisNavigation { get; set; }

        [ForeignKey("Fk_unidad_entrada")]
        [InverseProperty("ArticulosFk_unidad_entradaNavigation")]
        public virtual Unidades? Fk_unidad_entradaNavigation { get; set; }

        [ForeignKey("Fk_unidad_salida")]
        [InverseProperty("ArticulosFk_unidad_salidaNavigation")]
        public virtual Unidades? Fk_unidad_salidaNavigation { get; set; }

        [ForeignKey("Grupo_iva_emitido")]
        [InverseProperty("ArticulosGrupo_iva_emitidoNavigation")]
        public virtual Ivas_grupos_articulos? Grupo_iva_emitidoNavigation { get; set; }

        [ForeignKey("Grupo_iva_recibido")]
        [InverseProperty("ArticulosGrupo_iva_recibidoNavigation")]
        public virtual Ivas_grupos_articulos? Grupo_iva_recibidoNavigation { get; set; }

        /// <summary>
        /// Last reference navigation; after it come the collections, where other entities hold the
        /// key that points at Codigo.
        /// </summary>
        [ForeignKey("Tipo_seccion")]
        [InverseProperty("Articulos")]
        public virtual Tipos_secciones? Tipo_seccionNavigation { get; set; }

        /// <summary>
        /// Collections are initialized to empty lists, so reading one on a fresh or unloaded entity
        /// gives an empty list rather than null. An empty list therefore does not prove that no
        /// related rows exist unless it was loaded. Three collections of Alb_compra_lineas follow,
        /// each tied by InverseProperty to a different navigation on that type.
        /// </summary>
        [InverseProperty("Fk_articulo2Navigation")]
        public virtual ICollection<Alb_compra_lineas> Alb_compra_lineasFk_articulo2Navigation { get; set; } = new List<Alb_compra_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Alb_compra_lineas> Alb_compra_lineasFk_articuloNavigation { get; set; } = new List<Alb_compra_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Alb_compra_lineas> Alb_compra_lineasFk_articulo_kitNavigation { get; set; } = new List<Alb_compra_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Alb_compra_previo_lineas> Alb_compra_previo_lineas { get; set; } = new List<Alb_compra_previo_lineas>();

        /// <summary>
        /// Two Alb_liq_lin collections, paired with ArticuloNavigation and
        /// Fk_articulo_repartirNavigation.
        /// </summary>
        [InverseProperty("ArticuloNavigation")]
        public virtual ICollection<Alb_liq_lin> Alb_liq_linArticuloNavigation { get; set; } = new List<Alb_liq_lin>();

        [InverseProperty("Fk_articulo_repartirNavigation")]
        public virtual ICollection<Alb_liq_lin> Alb_liq_linFk_articulo_repartirNavigation { get; set; } = new List<Alb_liq_lin>();

        /// <summary>
        /// Paired with Fk_articulo_actuacionNavigation on Alb_venta, not with
        /// Fk_articuloNavigation; the collection name alone does not show which link it follows.
        /// </summary>
        [InverseProperty("Fk_articulo_actuacionNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Alb_venta_lineas> Alb_venta_lineasFk_articuloNavigation { get; set; } = new List<Alb_venta_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Alb_venta_lineas> Alb_venta_lineasFk_articulo_kitNavigation { get; set; } = new List<Alb_venta_lineas>();

        /// <summary>
        /// Separate relationship from the two Almacenes reference navigations above: here Almacenes
        /// holds the key, through Fk_articulo_envase_asociadoNavigation, pointing at an article.
        /// </summary>
        [InverseProperty("Fk_articulo_envase_asociadoNavigation")]
        public virtual ICollection<Almacenes> Almacenes { get; set; } = new List<Almacenes>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Art_num_serie_requerido> Art_num_serie_requerido { get; set; } = new List<Art_num_serie_requerido>();

        [InverseProperty("Codigo_articuloNavigation")]
        public virtual ICollection<Articulos_agrupaciones> Articulos_agrupaciones { get; set; } = new List<Articulos_agrupaciones>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_centros> Articulos_centros { get; set; } = new List<Articulos_centros>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_codigos_barras> Articulos_codigos_barras { get; set; } = new List<Articulos_codigos_barras>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_costes_conf> Articulos_costes_conf { get; set; } = new List<Articulos_costes_conf>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_desc_idioma> Articulos_desc_idioma { get; set; } = new List<Articulos_desc_idioma>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_empresas> Articulos_empresas { get; set; } = new List<Articulos_empresas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_etiquetas> Articulos_etiquetas { get; set; } = new List<Articulos_etiquetas>();

        [InverseProperty("Codigo_articuloNavigation")]
        public virtual ICollection<Articulos_impuestos> Articulos_impuestos { get; set; } = new List<Articulos_impuestos>();

        /// <summary>
        /// Articulos_kits links two articles, so an article appears both as Articulo_hijo and as
        /// Articulo_kit, each through its own collection.
        /// </summary>
        [InverseProperty("Articulo_hijoNavigation")]
        public virtual ICollection<Articulos_kits> Articulos_kitsArticulo_hijoNavigation { get; set; } = new List<Articulos_kits>();

        [InverseProperty("Articulo_kitNavigation")]
        public virtual ICollection<Articulos_kits> Articulos_kitsArticulo_kitNavigation { get; set; } = new List<Articulos_kits>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_maquinas> Articulos_maquinas { get; set; } = new List<Articulos_maquinas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Articulos_referencia_persona> Articulos_referencia_persona { get; set; } = new List<Articulos_referencia_persona>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Boletines> Boletines { get; set; } = new List<Boletines>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Boletines_plantillas> Boletines_plantillas { get; set; } = new List<Boletines_plantillas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<CRM_Oportunidades_Lineas> CRM_Oportunidades_Lineas { get; set; } = new List<CRM_Oportunidades_Lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Calidad> Calidad { get; set; } = new List<Calidad>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Calidad_lineas> Calidad_lineas { get; set; } = new List<Calidad_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Cargas_descargas> Cargas_descargas { get; set; } = new List<Cargas_descargas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Contratos_compra_lineas> Contratos_compra_lineasFk_articuloNavigation { get; set; } = new List<Contratos_compra_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Contratos_compra_lineas> Contratos_compra_lineasFk_articulo_kitNavigation { get; set; } = new List<Contratos_compra_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Contratos_venta_lineas> Contratos_venta_lineasFk_articuloNavigation { get; set; } = new List<Contratos_venta_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Contratos_venta_lineas> Contratos_venta_lineasFk_articulo_kitNavigation { get; set; } = new List<Contratos_venta_lineas>();

        /// <summary>
        /// Paired with Fk_articulo_procesarNavigation on Copages.
        /// </summary>
        [InverseProperty("Fk_articulo_procesarNavigation")]
        public virtual ICollection<Copages> Copages { get; set; } = new List<Copages>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Copages_lineas> Copages_lineas { get; set; } = new List<Copages_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Dav_lineas> Dav_lineas { get; set; } = new List<Dav_lineas>();

        /// <summary>
        /// Inverse name Fk_ArtNavigation differs in form from the usual Fk_articuloNavigation; the
        /// string must match the other type's property name exactly, or the model fails to build.
        /// </summary>
        [InverseProperty("Fk_ArtNavigation")]
        public virtual ICollection<Denom_origen_art> Denom_origen_art { get; set; } = new List<Denom_origen_art>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Docs_firmar> Docs_firmar { get; set; } = new List<Docs_firmar>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Documentacion> Documentacion { get; set; } = new List<Documentacion>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Dtos_articulo_persona> Dtos_articulo_persona { get; set; } = new List<Dtos_articulo_persona>();

        [InverseProperty("Fk_articulo_asociadoNavigation")]
        public virtual ICollection<Envases> Envases { get; set; } = new List<Envases>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Escandallo_cabecera> Escandallo_cabecera { get; set; } = new List<Escandallo_cabecera>();

        [InverseProperty("Fk_articulo_cambioNavigation")]
        public virtual ICollection<Escandallo_linea> Escandallo_lineaFk_articulo_cambioNavigation { get; set; } = new List<Escandallo_linea>();

        [InverseProperty("Fk_articulo_inferiorNavigation")]
        public virtual ICollection<Escandallo_linea> Escandallo_lineaFk_articulo_inferiorNavigation { get; set; } = new List<Escandallo_linea>();

        /// <summary>
        /// First of eleven FT_articulos collections. Each pairs with a different Fk_articulo_
        /// navigation on FT_articulos, so one FT_articulos row can point at up to eleven different
        /// articles at once.
        /// </summary>
        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articuloNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_bozalNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_bozalNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_cajaNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_cajaNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_capsulaNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_capsulaNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_contraNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_contraNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_envaseNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_envaseNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_etiquetaNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_etiquetaNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_mallaNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_mallaNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_paletNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_paletNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_separadorNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_separadorNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo_taponNavigation")]
        public virtual ICollection<FT_articulos> FT_articulosFk_articulo_taponNavigation { get; set; } = new List<FT_articulos>();

        [InverseProperty("Fk_articulo2Navigation")]
        public virtual ICollection<Fac_compra_lineas> Fac_compra_lineasFk_articulo2Navigation { get; set; } = new List<Fac_compra_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Fac_compra_lineas> Fac_compra_lineasFk_articuloNavigation { get; set; } = new List<Fac_compra_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Fac_compra_lineas> Fac_compra_lineasFk_articulo_kitNavigation { get; set; } = new List<Fac_compra_lineas>();

        [InverseProperty("Fk_Articulo_kitNavigation")]
        public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineasFk_Articulo_kitNavigation { get; set; } = new List<Facturas_simpl_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineasFk_articuloNavigation { get; set; } = new List<Facturas_simpl_lineas>();

        [InverseProperty("Fk_articulo_actuacionNavigation")]
        public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

        [InverseProperty("ArticuloNavigation")]
        public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineasArticuloNavigation { get; set; } = new List<Facturas_venta_lineas>();

        [InverseProperty("Articulo_kitNavigation")]
        public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineasArticulo_kitNavigation { get; set; } = new List<Facturas_venta_lineas>();

        /// <summary>
        /// Inverse name is ArticleNavigation, in English, on Fincas_cultivos.
        /// </summary>
        [InverseProperty("ArticleNavigation")]
        public virtual ICollection<Fincas_cultivos> Fincas_cultivos { get; set; } = new List<Fincas_cultivos>();

        /// <summary>
        /// Paired with Fk_variedadNavigation on Fincas_parcelas, so parcels reach an article
        /// through a key not named after it.
        /// </summary>
        [InverseProperty("Fk_variedadNavigation")]
        public virtual ICollection<Fincas_parcelas> Fincas_parcelas { get; set; } = new List<Fincas_parcelas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_articuloNavigation { get; set; } = new List<Hoja_carga_linea>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_articulo_kitNavigation { get; set; } = new List<Hoja_carga_linea>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Incidencia> Incidencia { get; set; } = new List<Incidencia>();

        /// <summary>
        /// Five reverse sides of the self-references declared above. Each lists the other Articulos
        /// rows whose matching Fk_ key equals this row's Codigo, so loading one pulls more
        /// Articulos rows, not a different type.
        /// </summary>
        [InverseProperty("Fk_art_agrup_autoconsumoNavigation")]
        public virtual ICollection<Articulos> InverseFk_art_agrup_autoconsumoNavigation { get; set; } = new List<Articulos>();

        [InverseProperty("Fk_art_agrup_calc_primasNavigation")]
        public virtual ICollection<Articulos> InverseFk_art_agrup_calc_primasNavigation { get; set; } = new List<Articulos>();

        [InverseProperty("Fk_articulo_agrupacionNavigation")]
        public virtual ICollection<Articulos> InverseFk_articulo_agrupacionNavigation { get; set; } = new List<Articulos>();

        [InverseProperty("Fk_articulo_referencia_costeNavigation")]
        public virtual ICollection<Articulos> InverseFk_articulo_referencia_costeNavigation { get; set; } = new List<Articulos>();

        [InverseProperty("Fk_envaseNavigation")]
        public virtual ICollection<Articulos> InverseFk_envaseNavigation { get; set; } = new List<Articulos>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Liquidaciones_lineas> Liquidaciones_lineas { get; set; } = new List<Liquidaciones_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Lotes> Lotes { get; set; } = new List<Lotes>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Lotes_tratamientos> Lotes_tratamientosFk_articuloNavigation { get; set; } = new List<Lotes_tratamientos>();

        [InverseProperty("Fk_articulo_traNavigation")]
        public virtual ICollection<Lotes_tratamientos> Lotes_tratamientosFk_articulo_traNavigation { get; set; } = new List<Lotes_tratamientos>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Lotes_variedades> Lotes_variedades { get; set; } = new List<Lotes_variedades>();

        /// <summary>
        /// Paired with ArticuloNavigation on Movimientos.
        /// </summary>
        [InverseProperty("ArticuloNavigation")]
        public virtual ICollection<Movimientos> Movimientos { get; set; } = new List<Movimientos>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Ofertas> Ofertas { get; set; } = new List<Ofertas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Op> Op { get; set; } = new List<Op>();

        [InverseProperty("Fk_articulo_componenteNavigation")]
        public virtual ICollection<Op_Componentes> Op_Componentes { get; set; } = new List<Op_Componentes>();

        [InverseProperty("Fk_articulo_componenteNavigation")]
        public virtual ICollection<Op_componentes_lotes> Op_componentes_lotes { get; set; } = new List<Op_componentes_lotes>();

        [InverseProperty("Fk_articulo_componenteNavigation")]
        public virtual ICollection<Op_componentes_lotes_real> Op_componentes_lotes_real { get; set; } = new List<Op_componentes_lotes_real>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Param_analisi_automatismos> Param_analisi_automatismos { get; set; } = new List<Param_analisi_automatismos>();

        /// <summary>
        /// First of eight Parametros collections, each matching a different article-key navigation
        /// on Parametros.
        /// </summary>
        [InverseProperty("Fk_art_auto_prod_aceiteNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_art_auto_prod_aceiteNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_art_ove_convNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_art_ove_convNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_art_ove_ecoNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_art_ove_ecoNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_art_principal_prod_aceiteNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_art_principal_prod_aceiteNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_articulo_acreedores_genericoNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_articulo_acreedores_genericoNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_articulo_envase_habitual_bigbagNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_articulo_envase_habitual_bigbagNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_articulo_gasoil_bonificadoNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_articulo_gasoil_bonificadoNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Vd_art_gastos_envioNavigation")]
        public virtual ICollection<Parametros> ParametrosVd_art_gastos_envioNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("ArticuloNavigation")]
        public virtual ICollection<Patron_lineas> Patron_lineasArticuloNavigation { get; set; } = new List<Patron_lineas>();

        [InverseProperty("Articulo_kitNavigation")]
        public virtual ICollection<Patron_lineas> Patron_lineasArticulo_kitNavigation { get; set; } = new List<Patron_lineas>();

        [InverseProperty("Fk_articulo2Navigation")]
        public virtual ICollection<Ped_compra_lineas> Ped_compra_lineasFk_articulo2Navigation { get; set; } = new List<Ped_compra_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Ped_compra_lineas> Ped_compra_lineasFk_articuloNavigation { get; set; } = new List<Ped_compra_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Ped_compra_lineas> Ped_compra_lineasFk_articulo_kitNavigation { get; set; } = new List<Ped_compra_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Ped_compra_previo_lineas> Ped_compra_previo_lineas { get; set; } = new List<Ped_compra_previo_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Ped_venta_lineas> Ped_venta_lineasFk_articuloNavigation { get; set; } = new List<Ped_venta_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Ped_venta_lineas> Ped_venta_lineasFk_articulo_kitNavigation { get; set; } = new List<Ped_venta_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Ped_venta_previo_lineas> Ped_venta_previo_lineas { get; set; } = new List<Ped_venta_previo_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Personas_articulos> Personas_articulos { get; set; } = new List<Personas_articulos>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Personas_terceros_articulos> Personas_terceros_articulos { get; set; } = new List<Personas_terceros_articulos>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Plantillas_calidad> Plantillas_calidad { get; set; } = new List<Plantillas_calidad>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Pres_venta_lineas> Pres_venta_lineasFk_articuloNavigation { get; set; } = new List<Pres_venta_lineas>();

        [InverseProperty("Fk_articulo_kitNavigation")]
        public virtual ICollection<Pres_venta_lineas> Pres_venta_lineasFk_articulo_kitNavigation { get; set; } = new List<Pres_venta_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineasFk_articuloNavigation { get; set; } = new List<Previsiones_versiones_lineas>();

        /// <summary>
        /// Second Previsiones_versiones_lineas list, paired with Fk_articulo_agrupacionNavigation
        /// rather than Fk_articuloNavigation.
        /// </summary>
        [InverseProperty("Fk_articulo_agrupacionNavigation")]
        public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineasFk_articulo_agrupacionNavigation { get; set; } = new List<Previsiones_versiones_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Proyectos_articulos> Proyectos_articulos { get; set; } = new List<Proyectos_articulos>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Ps_calidad> Ps_calidadFk_articuloNavigation { get; set; } = new List<Ps_calidad>();

        [InverseProperty("Fk_articulo_escandalloNavigation")]
        public virtual ICollection<Ps_calidad> Ps_calidadFk_articulo_escandalloNavigation { get; set; } = new List<Ps_calidad>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Ps_calidad_lineas> Ps_calidad_lineas { get; set; } = new List<Ps_calidad_lineas>();

        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Tarifas_articulo_persona> Tarifas_articulo_persona { get; set; } = new List<Tarifas_articulo_persona>();

        /// <summary>
        /// Last collection; like the rest, it fills only when EF Core loads it or when rows are
        /// added to it by hand.
        /// </summary>
        [InverseProperty("Fk_articuloNavigation")]
        public virtual ICollection<Traspasos_lineas> Traspasos_lineas { get; set; } = new List<Traspasos_lineas>();
    }
}
