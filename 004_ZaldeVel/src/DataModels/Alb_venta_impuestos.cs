/*
 * Maps one tax row of an Alb_venta for EF Core, keyed by its own Guid Id. It is tied to its header
 * by Serie and Numero and to an Impuestos row by Codigo_impuesto. Rate and amount columns sit side
 * by side for three charges, plus a total amount.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// The index on Serie and Numero is not unique, so one header may have several tax rows.
/// </summary>
[Index(nameof(Serie), nameof(Numero), Name = "IX_Alb_venta_impuestos_Serie_Numero")]
public class Alb_venta_impuestos
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Uses the same four-character length as Alb_venta.Serie, which it must match as part of the
    /// foreign key.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; } = null!;

    public long Numero { get; set; }

    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// decimal(6, 3) gives three decimal places, for example 5.200, where the other two rates keep
    /// two.
    /// </summary>
    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }

    public bool Repercutir_total_documento { get; set; }

    [ForeignKey("Serie, Numero")]
    [InverseProperty("Alb_venta_impuestos")]
    public virtual Alb_venta Alb_venta { get; set; } = null!;

    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Alb_venta_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; } = null!;
}
