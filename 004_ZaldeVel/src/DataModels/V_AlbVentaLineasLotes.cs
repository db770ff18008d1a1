/*
 * Defines a read-only row shape that EF Core fills from query results. It pairs line-level columns
 * such as Serie, Numero, Linea, Fk_articulo and quantities with per-row columns such as
 * Id_alb_venta_lineas_lotes, Almacen, Lote, lot cost and dates. Each instance is a flat record
 * with no logic, and its attributes must match the source column types and lengths.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless means EF Core does no identity resolution, so two rows with equal values yield two
/// separate instances, and none can be saved back.
/// </summary>
[Keyless]
public class V_AlbVentaLineasLotes
{
    public int? Fk_centro { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    public int? Fk_empresa { get; set; }

    public Guid? Id_alb_venta { get; set; }

    /// <summary>
    /// Id_Alb_venta_lineas, Numero, Linea, EsFitosanitario and Id_alb_venta_lineas_lotes are
    /// non-nullable, so a NULL in any of them breaks materialization. Id_alb_venta above is
    /// nullable and may simply be null.
    /// </summary>
    public Guid Id_Alb_venta_lineas { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Column type date holds no time part, so Fecha always reads with a midnight time. By
    /// contrast, Fecha_caducidad and Fecha_consumo_preferente below are datetime and keep theirs.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    /// <summary>
    /// Quantity keeps six decimals while weight and litres keep three; Peso_neto_Kg, for example,
    /// tops out at 999999999999.999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto_Kg { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Litros { get; set; }

    [StringLength(30)]
    public string Aux_codigo { get; set; }

    public short? Fk_articulo_tipo { get; set; }

    [StringLength(22)]
    public string Fk_articulo_agrupacion { get; set; }

    [Column(TypeName = "decimal(12, 4)")]
    public decimal? Capacidad { get; set; }

    [StringLength(100)]
    public string Desc_art_agrupacion { get; set; }

    public short? Fito_categoria { get; set; }

    [StringLength(15)]
    public string Fito_registro { get; set; }

    [StringLength(10)]
    public string Fk_codigo_arancelario { get; set; }

    [StringLength(200)]
    public string Desc_codigo_arancelario { get; set; }

    [StringLength(2)]
    public string Fk_color { get; set; }

    [StringLength(100)]
    public string Desc_color { get; set; }

    [StringLength(50)]
    public string Desc_unidad { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_alcoholico { get; set; }

    /// <summary>
    /// EsFitosanitario is typed int rather than bool and is non-nullable. Nothing here restricts it
    /// to 0 or 1.
    /// </summary>
    public int EsFitosanitario { get; set; }

    [StringLength(50)]
    public string Desc_do { get; set; }

    public short? Fk_do { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Articulo_peso_neto { get; set; }

    /// <summary>
    /// Tags_articulo has no StringLength, so EF Core records no maximum length for it.
    /// </summary>
    public string Tags_articulo { get; set; }

    public bool? Cliente_interno { get; set; }

    public byte? Tipo_formato { get; set; }

    public Guid Id_alb_venta_lineas_lotes { get; set; }

    public Guid? fk_Id_linea { get; set; }

    [StringLength(15)]
    public string Almacen { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    [StringLength(100)]
    public string Desc_almacen { get; set; }

    /// <summary>
    /// Añada is matched to its column by name, ñ included.
    /// </summary>
    public int? Añada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_consumo_preferente { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    public bool? Km0 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto_sin_iva { get; set; }
}
