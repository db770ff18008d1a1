/*
 * Maps Alb_compra_previo_lineas rows for Entity Framework Core. Each row belongs to one
 * Alb_compra_previo through Fk_alb_compra_previo and may name an Articulos row and a
 * Ped_compra_lineas row.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

public class Alb_compra_previo_lineas
{
    [Key]
    public Guid Id { get; set; }

    public Guid Fk_alb_compra_previo { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    /// <summary>
    /// Cantidad and Precio keep two decimals, not six as on Alb_compra_lineas, so a value such as
    /// 1.125 is too precise for them.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal Cantidad { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Precio { get; set; }

    public int? Cajas { get; set; }

    /// <summary>
    /// This is an optional Guid link. Null leaves the row unconnected to any Ped_compra_lineas row.
    /// </summary>
    public Guid? Fk_ped_compra_linea { get; set; }

    public int? Num_linea { get; set; }

    public int? NumPalets { get; set; }

    [ForeignKey("Fk_alb_compra_previo")]
    [InverseProperty("Alb_compra_previo_lineas")]
    public virtual Alb_compra_previo Fk_alb_compra_previoNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Alb_compra_previo_lineas")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_ped_compra_linea")]
    [InverseProperty("Alb_compra_previo_lineas")]
    public virtual Ped_compra_lineas Fk_ped_compra_lineaNavigation { get; set; }
}
