/*
 * Describes to Entity Framework Core the shape of one wide, read-only result row: codes and
 * descriptions, stock and lot settings, weights and measures, twenty numbered price and margin
 * slots with their dates and previous values, and many flags. Each property is matched by its own
 * name to a result column. The attributes fix the store type, the maximum length or the
 * non-Unicode encoding that EF Core assumes for that column. Most properties are nullable, but the
 * plain bool and byte ones demand a value in every row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless makes this an entity type without a primary key: EF Core materializes its rows from
/// queries but never tracks changes to them, and SaveChanges cannot insert, update or delete them.
/// With no key, two rows carrying identical values stay two separate objects and are not merged by
/// identity.
/// </summary>
[Keyless]
public class V_ArticulosNombre
{
    /// <summary>
    /// StringLength sets the maximum length EF Core records for the column, used for the store type
    /// and for parameter sizes. DataAnnotations validation rejects longer values, but reading a row
    /// does not truncate anything. Here up to 22 characters.
    /// </summary>
    [StringLength(22)]
    public string? Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(20)]
    public string? Descripcion_abreviada { get; set; }

    [StringLength(2)]
    public string? Tipo_seccion { get; set; }

    [StringLength(50)]
    public string? Desc_tipo_seccion { get; set; }

    /// <summary>
    /// byte maps to an unsigned column holding 0 to 255 (tinyint on SQL Server). A stored value
    /// outside that range cannot be read into this property.
    /// </summary>
    public byte? Estado_inventario { get; set; }

    public byte? Estado { get; set; }

    public byte? Estado_tpv { get; set; }

    /// <summary>
    /// A nullable bool reads a NULL column as null, which is distinct from false, so code testing
    /// it has three states to handle rather than two.
    /// </summary>
    public bool? Solsavik { get; set; }

    /// <summary>
    /// The datetime store type keeps fractions of a second only to about a three-hundredth, so a
    /// DateTime with finer ticks comes back rounded. The column carries no time-zone offset either.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    /// <summary>
    /// decimal(15, 3) holds 12 digits before the point and 3 after, so the largest magnitude is
    /// 999999999999.999. Any fourth decimal place is rounded by the store.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    /// <summary>
    /// short maps to a 16-bit column, so values run from -32768 to 32767.
    /// </summary>
    public short? Fk_articulo_tipo { get; set; }

    [StringLength(50)]
    public string? Desc_tipo_articulo { get; set; }

    [StringLength(22)]
    public string? Fk_envase { get; set; }

    [StringLength(100)]
    public string? Desc_envase { get; set; }

    /// <summary>
    /// decimal(12, 4) leaves 8 integer digits and 4 decimals, so the largest value is
    /// 99999999.9999.
    /// </summary>
    [Column(TypeName = "decimal(12, 4)")]
    public decimal? Capacidad { get; set; }

    public byte? Seleccion_lotes { get; set; }

    public byte? Opciones_fifo { get; set; }

    /// <summary>
    /// Without a length attribute, this string is modelled as unbounded (nvarchar(max) on SQL
    /// Server).
    /// </summary>
    public string? Tags { get; set; }

    /// <summary>
    /// decimal(10, 2) allows 8 integer digits, so the largest value is 99999999.99 and a third
    /// decimal is rounded.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Cantidad_por_bulto { get; set; }

    /// <summary>
    /// decimal(6, 3) leaves only 3 integer digits: 999.999 fits, but 1000 overflows the column.
    /// Longitud, Anchura and Diametro below share this type.
    /// </summary>
    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Altura { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Longitud { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Anchura { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Diametro { get; set; }

    public short? Grupo_iva_emitido { get; set; }

    public short? Grupo_iva_recibido { get; set; }

    /// <summary>
    /// decimal(15, 6) gives 9 integer digits and 6 decimals. For example, 123456789.123456 fits,
    /// while 1000000000 does not.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Peso_minimo { get; set; }

    /// <summary>
    /// decimal(12, 3) also allows 9 integer digits, but only 3 decimals, so 1.2345 is stored as
    /// 1.235.
    /// </summary>
    [Column(TypeName = "decimal(12, 3)")]
    public decimal? Tara_teorica { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Peso_teorico { get; set; }

    [StringLength(15)]
    public string? Fk_proveedor_habitual { get; set; }

    /// <summary>
    /// Allows up to 403 characters, the same length as NomClienteHabitual further down.
    /// </summary>
    [StringLength(403)]
    public string? NomProveedorHabitual { get; set; }

    [StringLength(15)]
    public string? Fk_cliente_habitual { get; set; }

    [StringLength(403)]
    public string? NomClienteHabitual { get; set; }

    public byte? Provisionamiento_habitual { get; set; }

    public short? Fk_grupo_dto_ventas { get; set; }

    public short? Fk_grupo_dto_compras { get; set; }

    [StringLength(50)]
    public string? Desc_grupo_dto_ventas { get; set; }

    [StringLength(50)]
    public string? Desc_grupo_dto_compras { get; set; }

    public short? Fk_grupo_comisiones_ventas { get; set; }

    public short? Fk_grupo_comisiones_compras { get; set; }

    public int? Unidades_optimas_produccion { get; set; }

    public int? Dias_bloqueo_utilizacion { get; set; }

    public short? Fito_categoria { get; set; }

    [StringLength(50)]
    public string? Desc_cat_fitosanitaria { get; set; }

    [StringLength(15)]
    public string? Fito_registro { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_compras { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_ventas { get; set; }

    public byte? Seleccion_lotes_compras { get; set; }

    [StringLength(20)]
    public string? Lote_por_defecto_compras { get; set; }

    [StringLength(15)]
    public string? Fk_almacen_entradas { get; set; }

    [StringLength(15)]
    public string? Fk_almacen_salidas { get; set; }

    public byte? Tipo_recuperacion_precio { get; set; }

    public byte? Tipo_recuperacion_precio_inv { get; set; }

    public byte? Tipo_recuperacion_precio_ventas { get; set; }

    /// <summary>
    /// Unlike most flags here, this one is non-nullable. EF Core cannot place a NULL column into a
    /// plain bool, so every row must supply a value or the query fails while materializing.
    /// </summary>
    public bool Articulo_deposito { get; set; }

    public byte? Sistema_Control_Lotes { get; set; }

    [StringLength(10)]
    public string? Fk_codigo_arancelario { get; set; }

    public byte? Tipologia { get; set; }

    /// <summary>
    /// Non-nullable like Articulo_deposito, so each row must hold 0 or 1 here. The same applies to
    /// Articulo_libros and Perm_modif_desc_docs.
    /// </summary>
    public bool Articulo_cosecha { get; set; }

    public bool Articulo_libros { get; set; }

    public bool Perm_modif_desc_docs { get; set; }

    [StringLength(50)]
    public string? Desc_unidad { get; set; }

    [StringLength(10)]
    public string? Desc_unidad_breve { get; set; }

    public byte? Clasificacion_coste { get; set; }

    /// <summary>
    /// decimal(12, 6) keeps 6 decimals but only 6 integer digits, so the largest value is
    /// 999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(12, 6)")]
    public decimal? Cte_transformacion { get; set; }

    public byte? Tipo_articulo_libros { get; set; }

    public byte? Tipo_formato { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_agrupacion { get; set; }

    [StringLength(100)]
    public string? Desc_articulo_agrupacion { get; set; }

    public short? Fk_do { get; set; }

    [StringLength(50)]
    public string? Desc_do { get; set; }

    [StringLength(30)]
    public string? Aux_codigo { get; set; }

    [StringLength(2)]
    public string? Fk_color { get; set; }

    /// <summary>
    /// decimal(5, 2) caps the value at 999.99. For example, 13.5 is stored as 13.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_alcoholico { get; set; }

    public short? Fk_unidad_salida { get; set; }

    [StringLength(40)]
    public string? Codigo_secundario { get; set; }

    /// <summary>
    /// Tarifa1 to Tarifa10 here and Tarifa11 to Tarifa20 further down form twenty decimal(15, 6)
    /// slots. The same numbers 1 to 20 recur in Fecha_act_tarifaN, Margen_compra_tarifaN,
    /// Margen_absolutoN and TarifaN_anterior, so the index of each group stays in step with the
    /// others.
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
    /// One datetime per numbered price slot, Fecha_act_tarifa1 to Fecha_act_tarifa20. Each is
    /// rounded to the datetime store precision, like Fecha_alta.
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

    public bool? No_cantidad_en_estadisticas { get; set; }

    public byte? Opciones_fifo_prod { get; set; }

    public byte? Seleccion_lotes_prod { get; set; }

    [StringLength(100)]
    public string? Desc_color { get; set; }

    [StringLength(30)]
    public string? Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(12)]
    public string? Codigo_CN { get; set; }

    [StringLength(30)]
    public string? Epigrafe_IIEE { get; set; }

    [StringLength(30)]
    public string? Subepigrafe_clave_IIEE { get; set; }

    public int? Dias_caducidad { get; set; }

    public int? Dias_consumo_preferente { get; set; }

    public byte? Clasificacion_ECO { get; set; }

    public int? Fk_marca { get; set; }

    [StringLength(200)]
    public string? Desc_marca { get; set; }

    /// <summary>
    /// Non-nullable bool, so a NULL in this column fails the read instead of becoming false.
    /// Art_sello_do two properties below behaves the same way.
    /// </summary>
    public bool Producto_supervisor { get; set; }

    public bool? Variedad_cava { get; set; }

    public bool Art_sello_do { get; set; }

    /// <summary>
    /// decimal(15, 2) allows 13 integer digits and 2 decimals, the same type as Estoc_minimo.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Estoc_maximo { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Estoc_minimo { get; set; }

    public bool? No_sumar_cantidades_en_copages { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_mermas_ops { get; set; }

    public int? Cajas_por_palet { get; set; }

    /// <summary>
    /// Non-nullable, like No_incluir_pesos_listados two properties below, whereas
    /// No_mostrar_añada_en_docs between them is nullable.
    /// </summary>
    public bool No_imprimir_caducidad_docs { get; set; }

    /// <summary>
    /// The property name contains ñ. With no Column name given, EF Core expects a column with
    /// exactly this name, so renaming the property changes which column is read.
    /// </summary>
    public bool? No_mostrar_añada_en_docs { get; set; }

    public bool No_incluir_pesos_listados { get; set; }

    /// <summary>
    /// decimal(16, 6) allows 10 integer digits, one more than Coste_maximo just below, which is
    /// decimal(15, 6).
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Coste_minimo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Coste_maximo { get; set; }

    [StringLength(2)]
    public string? Fk_categoria_libro_habitual { get; set; }

    [StringLength(100)]
    public string? Desc_categoria_libro_habitual { get; set; }

    public int? Fk_libro_habitual { get; set; }

    [StringLength(200)]
    public string? Desc_libro_habitual { get; set; }

    public byte? Seleccion_lotes_tpv { get; set; }

    public byte? Opciones_fifo_tpv { get; set; }

    public bool? Pedidos_web { get; set; }

    /// <summary>
    /// A plain byte, so every row must supply a value from 0 to 255. A NULL column fails
    /// materialization instead of reading as 0.
    /// </summary>
    public byte Redondeo { get; set; }

    /// <summary>
    /// A length of 4000 stays below the unbounded type, so the column is modelled as nvarchar(4000)
    /// on SQL Server.
    /// </summary>
    [StringLength(4000)]
    public string? Notas_internas { get; set; }

    [StringLength(4000)]
    public string? Notas { get; set; }

    [StringLength(22)]
    public string? Fk_art_agrup_autoconsumo { get; set; }

    public short? Fk_grupo_iva_autoconsumo { get; set; }

    public int? Codigo_grupo_habitual { get; set; }

    [StringLength(100)]
    public string? Desc_grupo_habitual { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Ult_precio_compra_alb { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ult_precio_compra_alb_fecha { get; set; }

    public bool? No_incluir_en_cuadro_necesidades { get; set; }

    public int? Fk_centro_habitual { get; set; }

    public byte? Decimales_pvp { get; set; }

    [StringLength(300)]
    public string? Descripcion_caja { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Coste_produccion { get; set; }

    /// <summary>
    /// Non-nullable, like Articulo_kit below, while Precio_kit_es_desglose_fijo between them
    /// accepts null.
    /// </summary>
    public bool Precio_suma_desglose { get; set; }

    public bool? Precio_kit_es_desglose_fijo { get; set; }

    public bool Articulo_kit { get; set; }

    /// <summary>
    /// Unicode(false) maps the column to a non-Unicode type (varchar rather than nvarchar on SQL
    /// Server). Characters outside the column's code page cannot be held, and string parameters
    /// compared against it are sent as non-Unicode.
    /// </summary>
    [StringLength(16)]
    [Unicode(false)]
    public string? Desc_tipologia { get; set; }

    public byte? Tipo_control_pesos_generar { get; set; }

    public bool? Imprimir_lote_fac_simpl { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_referencia_coste { get; set; }

    [StringLength(3)]
    public string? Silicie_clave_producto { get; set; }

    [StringLength(2)]
    public string? Silicie_epigrafe_producto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_autoconsumo_1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_autoconsumo_excedido_1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_autoconsumo_2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_autoconsumo_excedido_2 { get; set; }

    public int? Regularizacion_maxima { get; set; }

    public short? Fk_unidad_c_neta_corregida { get; set; }

    [StringLength(50)]
    public string? Desc_unidad_c_neta_corregida { get; set; }

    [StringLength(100)]
    public string? Desc_centro_habitual { get; set; }

    /// <summary>
    /// Margen_compra_tarifa1 to Margen_compra_tarifa20 are all decimal(5, 2), so each holds at most
    /// 999.99. For example, 25.5 comes back as 25.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Margen_compra_tarifa1 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Margen_compra_tarifa2 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Margen_compra_tarifa3 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Margen_compra_tarifa4 { get; set; }

    /// <summary>
    /// This property sits between Margen_compra_tarifa4 and Margen_compra_tarifa5. Columns are
    /// matched by name, not by position, so declaration order does not affect the mapping.
    /// </summary>
    public byte? Formato_fruta_seca { get; set; }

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
    /// Margen_absoluto1 to Margen_absoluto20 use decimal(6, 2), one integer digit more than the
    /// Margen_compra_tarifa group, so their largest value is 9999.99.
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

    public bool? No_imprimir_cant_precios_componentes { get; set; }

    public bool? No_imprimir_componentes { get; set; }

    /// <summary>
    /// Second half of the numbered price slots. These use the same decimal(15, 6) type as Tarifa1
    /// to Tarifa10.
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

    [StringLength(12)]
    public string? Fk_cc_existencias { get; set; }

    /// <summary>
    /// Tarifa1_anterior to Tarifa20_anterior share decimal(15, 6) with Tarifa1 to Tarifa20. A value
    /// copied between matching slots therefore keeps all 6 decimals and cannot overflow.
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

    public bool? Entrada_web { get; set; }

    public int? Fk_seccion_obligada { get; set; }

    public bool? Marcador_emcs_obligatorio { get; set; }

    /// <summary>
    /// 8000 is the longest fixed length a non-Unicode column can declare; anything longer would
    /// need the unbounded type. NombresGruposArticulos below has the same shape.
    /// </summary>
    [StringLength(8000)]
    [Unicode(false)]
    public string? GruposArticulo { get; set; }

    [StringLength(8000)]
    [Unicode(false)]
    public string? NombresGruposArticulos { get; set; }

    /// <summary>
    /// Non-Unicode with no length, so it is modelled as an unbounded non-Unicode column
    /// (varchar(max) on SQL Server).
    /// </summary>
    [Unicode(false)]
    public string? Impuestos { get; set; }

    public int? Dias_cobertura_estoc_max { get; set; }

    [StringLength(12)]
    [Unicode(false)]
    public string? Desc_clasificacion_Eco { get; set; }

    /// <summary>
    /// The lowercase name is matched as written against the column name. The same holds for
    /// unidades_venta further down.
    /// </summary>
    public bool? disponible_est_repre { get; set; }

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

    /// <summary>
    /// A single-character column, so only one character fits.
    /// </summary>
    [StringLength(1)]
    public string? Emcs_zona_vinicola { get; set; }

    [StringLength(2)]
    public string? Emcs_operacion_vino_1 { get; set; }

    public bool? WebPuestasDisposicion { get; set; }

    public bool? Es_articulo_merma { get; set; }

    [StringLength(500)]
    public string? Reto_formulado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Reto_fecha_cancelacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Reto_fecha_limite_venta { get; set; }

    public bool? Reto_denominacion_comun { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Reto_fecha_limite_almacenamiento { get; set; }

    [StringLength(150)]
    public string? Reto_nombre_oficial { get; set; }

    [StringLength(150)]
    public string? Reto_titular { get; set; }

    public bool? Cerrar_op_sin_lote { get; set; }

    public bool? No_anotar_en_libros { get; set; }

    [StringLength(4)]
    public string? Fk_serie_copage_desde_cosechas { get; set; }

    public bool? Asignar_precio_cosecha_segun_plant_precio { get; set; }

    public byte? Tipo_mosto { get; set; }

    public byte? Clasif_calidad { get; set; }

    [StringLength(4)]
    public string? Fk_serie_ped_venta { get; set; }

    public bool? Control_añada_variedad_compras { get; set; }

    [StringLength(10)]
    public string? Ruta_hc { get; set; }

    public bool? No_incluir_packing_list { get; set; }

    public bool? Recoger_peso_bascula { get; set; }

    [StringLength(30)]
    public string? Desc_tipo_prod_etiq_caja { get; set; }

    public bool? Ocultar_carga_componentes_intranet { get; set; }

    /// <summary>
    /// Only two purchase slots exist, Tarifa1_compra and Tarifa2_compra. Both use the same
    /// decimal(15, 6) type as the sale slots.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Tarifa1_compra { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Tarifa2_compra { get; set; }

    public byte? Tipo_pistacho { get; set; }

    [StringLength(100)]
    public string? Especie { get; set; }

    /// <summary>
    /// Unbounded Unicode text, as with Tags, since no length attribute is given.
    /// </summary>
    public string? Texto_alb_fac { get; set; }

    public byte? Estadistica_powerbi { get; set; }

    [StringLength(30)]
    public string? Ref_articulo_proveedor { get; set; }

    [StringLength(100)]
    public string? Desc_ref_articulo_proveedor { get; set; }

    public bool? Km0 { get; set; }

    public bool? Desglose_salida_copage_con_entrada { get; set; }

    public bool? SAP { get; set; }

    [StringLength(40)]
    public string? Desc_SAP { get; set; }

    public bool? Obligatorio_lote_ref_salida_copage { get; set; }

    public bool? No_intercompany { get; set; }

    /// <summary>
    /// A plain byte like Redondeo, so each row must supply a value from 0 to 255 for the read to
    /// succeed.
    /// </summary>
    public byte Tipo_precio_sobre_cantidad_liq { get; set; }

    /// <summary>
    /// decimal(5, 2) limits this value and Porcent_desviacion_prod_inferior to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcent_desviacion_prod { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcent_desviacion_prod_inferior { get; set; }

    public bool? Reto_carta_portes { get; set; }

    public byte? Reto_categoria_transporte_adr { get; set; }

    [StringLength(30)]
    public string? Reto_carga_maxima_vehiculo { get; set; }

    [StringLength(5)]
    public string? Reto_codigo_UN { get; set; }

    public byte? Reto_grupo_embalaje { get; set; }

    /// <summary>
    /// int maps to a 32-bit column, range -2147483648 to 2147483647. A NULL reads as null.
    /// </summary>
    public int? Reto_cantidad_1_1_3_6 { get; set; }

    [StringLength(100)]
    public string? unidades_venta { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcent_nitrogeno { get; set; }

    /// <summary>
    /// The last mapped column. It is nullable like most flags, so a missing value reads as null
    /// rather than false.
    /// </summary>
    public bool? Tpv_no_vender_sin_estoc { get; set; }
}
