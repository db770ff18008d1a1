/*
 * Maps rows that hang off one Alb_compra header, each identified by its own Guid. Each row has a
 * composite Serie and Numero foreign key back to the header and a required link to Ivas through
 * Codigo_iva. Its columns are all nullable decimals of fixed precision.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// This index is not unique, because several rows can belong to the same header. It speeds up
/// loading them by the Serie and Numero pair.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Alb_compra_ivas_Serie_Numero")]
public class Alb_compra_ivas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string? Serie { get; set; }

    public long Numero { get; set; }

    public short Codigo_iva { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps 9 digits before the point and 6 after, so 123456789.123456 is the
    /// largest shape that fits.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_pp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_esp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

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

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    /// <summary>
    /// These foreign-key columns must be listed in the same order as the header's key, Serie and
    /// then Numero, for EF to map them onto it.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Alb_compra_ivas")]
    public virtual Alb_compra Alb_compra { get; set; } = null!;

    /// <summary>
    /// Codigo_iva is a non-nullable short, so this link is required and a new row starts at 0 until
    /// it is set.
    /// </summary>
    [ForeignKey("Codigo_iva")]
    [InverseProperty("Alb_compra_ivas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; } = null!;
}
