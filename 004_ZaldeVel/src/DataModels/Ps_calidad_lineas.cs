/*
 * Entity Framework Core entity for one detail line of a quality header, placed within it by Orden
 * and pointing at an article. It carries quantity, percentage, sub-sample, price and amount
 * columns, plus a parallel _fc set of quantities and a percentage.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Ps_calidad_lineas
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_cabecera { get; set; }

    public short? Orden { get; set; }

    [StringLength(150)]
    public string? Descripcion { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_total_kg { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_muestra_linea { get; set; }

    [StringLength(10)]
    public string? Unidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_submuestra { get; set; }

    [StringLength(10)]
    public string? Unidad_submuestra { get; set; }

    /// <summary>
    /// Precio keeps six decimals while Importe keeps two, so a value such as 0.123456 fits Precio
    /// at full precision but not Importe.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_total_fc { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_fc { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje_fc { get; set; }

    /// <summary>
    /// InverseProperty ties this reference to the Ps_calidad_lineas collection on Articulos. The
    /// next reference is tied to the header's collection of the same name.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Ps_calidad_lineas")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_cabecera")]
    [InverseProperty("Ps_calidad_lineas")]
    public virtual Ps_calidad? Fk_cabeceraNavigation { get; set; }
}
