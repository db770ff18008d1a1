/*
 * Maps a flat row of article data onto one keyless Entity Framework Core type, with each property
 * bound to the column of the same name. Attributes fix string lengths, the non-Unicode description
 * and decimal precision, so that generated SQL and parameters match the database column types.
 * Codes here line up with keys elsewhere: the short Fk_grupo_comisiones_* and Fk_grupo_dto_*
 * values match the short Codigo keys of Articulos_grupos_comisiones and Articulos_grupos_dto.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Because the type has no key, EF Core never tracks these rows. They can be queried but not
/// inserted, updated or deleted through SaveChanges, and two identical rows come back as separate
/// objects.
/// </summary>
[Keyless]
public class ArticulosNombre
{
    /// <summary>
    /// This column uses the 22-character length of the article code columns in the other article
    /// tables, so a value read here fits their foreign keys.
    /// </summary>
    [StringLength(22)]
    public string? Codigo { get; set; }

    /// <summary>
    /// Unicode(false) maps this column to a non-Unicode varchar type, unlike the other strings.
    /// Characters outside the database code page may not survive a round trip.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// The non-nullable bool and byte properties need the query to return a value, because a NULL
    /// makes materialization throw. The bool? and byte? properties accept NULL.
    /// </summary>
    public bool Articulo_cosecha { get; set; }

    public bool Articulo_libros { get; set; }

    public int? Fk_libro_habitual { get; set; }

    /// <summary>
    /// A byte maps to an unsigned column with a range of 0 to 255, so a code above 255 cannot be
    /// held.
    /// </summary>
    public byte? Estado { get; set; }

    public byte? Estado_inventario { get; set; }

    public byte? Estado_tpv { get; set; }

    public bool Perm_modif_desc_docs { get; set; }

    [StringLength(2)]
    public string? Tipo_seccion { get; set; }

    [StringLength(50)]
    public string? Desc_unidad { get; set; }

    [StringLength(10)]
    public string? Desc_unidad_breve { get; set; }

    public byte? Seleccion_lotes_prod { get; set; }

    public byte? Seleccion_lotes_compras { get; set; }

    public bool Producto_supervisor { get; set; }

    [StringLength(50)]
    public string? Desc_do { get; set; }

    public short? Fk_do { get; set; }

    [StringLength(2)]
    public string? Fk_color { get; set; }

    [StringLength(1)]
    public string? Emcs_zona_vinicola { get; set; }

    /// <summary>
    /// decimal(5, 2) keeps two decimals and three integer digits, so 999.99 is the largest value
    /// and 1234.5 does not fit.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_alcoholico { get; set; }

    public bool? No_sumar_cantidades_en_copages { get; set; }

    public bool? Asignar_precio_cosecha_segun_plant_precio { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_mermas_ops { get; set; }

    public bool Art_sello_do { get; set; }

    public bool? No_enviar_rvc { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Estoc_minimo { get; set; }

    [StringLength(15)]
    public string? Almacen_habitual { get; set; }

    [StringLength(20)]
    public string? Lote_por_defecto_compras { get; set; }

    public byte? Tipo_articulo_libros { get; set; }

    public byte? Tipo_formato { get; set; }

    public short? Fk_articulo_tipo { get; set; }

    public byte? Clasificacion_coste { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves nine integer digits, so values up to 999,999,999.999999 fit.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Coste_produccion { get; set; }

    public short? Fito_categoria { get; set; }

    public short? Grupo_iva_recibido { get; set; }

    public short? Grupo_iva_emitido { get; set; }

    public byte? Seleccion_lotes_tpv { get; set; }

    public bool Articulo_kit { get; set; }

    public bool Precio_suma_desglose { get; set; }

    public bool? Precio_kit_es_desglose_fijo { get; set; }

    /// <summary>
    /// At 4000 characters, this is the widest text column in the row.
    /// </summary>
    [StringLength(4000)]
    public string? Notas_internas { get; set; }

    /// <summary>
    /// decimal(12, 4) leaves eight integer digits and four decimals.
    /// </summary>
    [Column(TypeName = "decimal(12, 4)")]
    public decimal? Capacidad { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_ventas { get; set; }

    /// <summary>
    /// Both weights use decimal(15, 3), which gives twelve integer digits and three decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [StringLength(15)]
    public string? Codigo_muestra_bascula { get; set; }

    [Column(TypeName = "decimal(12, 6)")]
    public decimal? Cte_transformacion { get; set; }

    [StringLength(22)]
    public string? Fk_art_agrup_autoconsumo { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_compras { get; set; }

    public short? Fk_grupo_comisiones_ventas { get; set; }

    public short? Fk_grupo_comisiones_compras { get; set; }

    public int? Fk_seccion_obligada { get; set; }

    [StringLength(2)]
    public string? Emcs_epigrafe { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_agrupacion { get; set; }

    public bool? Es_articulo_merma { get; set; }

    [StringLength(15)]
    public string? Fito_registro { get; set; }

    public bool? Cerrar_op_sin_lote { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Cantidad_por_bulto { get; set; }

    [StringLength(300)]
    public string? Descripcion_caja { get; set; }

    public bool? Recoger_peso_bascula { get; set; }

    public byte? Numero_decimales { get; set; }

    public bool? Km0 { get; set; }

    public byte? Decimales_pvp { get; set; }

    public byte Tipo_precio_sobre_cantidad_liq { get; set; }

    [StringLength(20)]
    public string? Descripcion_abreviada { get; set; }

    public byte? Seleccion_lotes { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcent_desviacion_prod { get; set; }

    public short? Fk_grupo_dto_compras { get; set; }

    public short? Fk_grupo_dto_ventas { get; set; }

    /// <summary>
    /// Tarifa1 through Tarifa20 are twenty separate columns that all use decimal(15, 6). A price
    /// read from any of them has the same precision, with nine integer digits.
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

    public bool? Tpv_no_vender_sin_estoc { get; set; }

    [StringLength(22)]
    public string? Fk_envase { get; set; }

    [StringLength(15)]
    public string? Fk_proveedor_habitual { get; set; }
}
