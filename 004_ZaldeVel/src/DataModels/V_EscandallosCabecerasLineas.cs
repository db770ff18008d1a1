/*
 * Keyless EF Core row combining header fields (IdCabecera, Tipo, Grado, Articulo, Descripcion)
 * with line fields (IdLinea, ArticuloComponente, Cantidad, Orden, Redondeo). It adds Desc_* texts
 * for both sides, Ult_precio_* values with their dates, and section, group and unit codes. EF Core
 * only reads these rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_EscandallosCabecerasLineas
{
    /// <summary>
    /// IdCabecera and IdLinea are both non-nullable Guids, so every row must carry both. Because
    /// the type is [Keyless], EF Core uses neither as an identity.
    /// </summary>
    public Guid IdCabecera { get; set; }

    public byte Tipo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    public Guid IdLinea { get; set; }

    [StringLength(22)]
    public string Articulo { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    [StringLength(100)]
    public string DescArticuloCabecera { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    [StringLength(22)]
    public string ArticuloComponente { get; set; }

    [StringLength(100)]
    public string DescArticuloComponente { get; set; }

    /// <summary>
    /// decimal(16, 6) allows ten integer digits, one more than the decimal(15, 6) columns
    /// elsewhere, so values reach 9999999999.999999; Cantidad_base uses the same type.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad { get; set; }

    public short? Orden { get; set; }

    [StringLength(500)]
    public string Observaciones_linea { get; set; }

    /// <summary>
    /// Redondeo is a non-nullable byte (0–255), so every row needs a value even though the
    /// neighbouring line fields are nullable.
    /// </summary>
    public byte Redondeo { get; set; }

    [StringLength(22)]
    public string Fk_articulo_agrupacion { get; set; }

    [StringLength(100)]
    public string Desc_articulo_agrupacion { get; set; }

    [StringLength(50)]
    public string Desc_do { get; set; }

    [StringLength(22)]
    public string Fk_articulo_agrupacion_componente { get; set; }

    [StringLength(100)]
    public string Desc_articulo_agrupacion_componente { get; set; }

    [StringLength(50)]
    public string Desc_do_componente { get; set; }

    [StringLength(20)]
    public string Fk_ficha_tecnica { get; set; }

    [StringLength(150)]
    public string Desc_ficha_tecnica { get; set; }

    /// <summary>
    /// Each Ult_precio value has a nullable companion date, and Ult_precio_entrada also has a
    /// 4-character document type. A price can therefore load with or without them.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Ult_precio_compra_alb { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ult_precio_compra_alb_fecha { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Ult_precio_entrada { get; set; }

    [StringLength(4)]
    public string Ult_precio_entrada_tipo_doc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ult_precio_entrada_fecha_doc { get; set; }

    [StringLength(10)]
    public string Ruta_hc { get; set; }

    public int? Fk_seccion { get; set; }

    [StringLength(50)]
    public string Desc_seccion { get; set; }

    public int? Fk_grupo_escandallo { get; set; }

    [StringLength(100)]
    public string Desc_grupo_escandallo { get; set; }

    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad_base { get; set; }

    public short? Fk_unidad_cantidad { get; set; }

    [StringLength(50)]
    public string Desc_unidad_cantidad { get; set; }

    public short? Fk_unidad_cantidad_base { get; set; }

    [StringLength(50)]
    public string Desc_unidad_cantidad_base { get; set; }
}
