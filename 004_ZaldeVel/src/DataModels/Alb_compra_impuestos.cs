/*
 * Maps rows that hang off one Alb_compra header, each with its own Guid key. Each row has a
 * composite Serie and Numero foreign key to the header's primary key and a required link to
 * Impuestos through Codigo_impuesto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// This index is not unique, because many rows may share one header's pair. It lets lookups of all
/// rows for a given Serie and Numero avoid a full scan.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Alb_compra_impuestos_Serie_Numero")]
public class Alb_compra_impuestos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string? Serie { get; set; }

    public long Numero { get; set; }

    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// decimal(6, 3) allows up to 999.999, one more decimal place than the decimal(5, 2) rate
    /// columns.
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

    /// <summary>
    /// "Serie, Numero" follows the order of the PrimaryKey attribute on Alb_compra. Swapping the
    /// two would pair a long with the string key column.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Alb_compra_impuestos")]
    public virtual Alb_compra Alb_compra { get; set; } = null!;

    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Alb_compra_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; } = null!;
}
