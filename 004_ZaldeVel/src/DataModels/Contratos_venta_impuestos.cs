/*
 * Stores one total row per Impuestos code for a sales contract: the taxable base, the IVA,
 * surcharge and IRPF rates and amounts, and an overall amount. Each row has its own Guid key and
 * joins its header through the Serie and Numero pair. That pair is indexed, so all rows of one
 * contract can be found together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Serie", "Numero", Name = "IX_Contratos_venta_impuestos_Serie_Numero")]
public class Contratos_venta_impuestos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Non-nullable short, so each row must reference an existing Impuestos entry.
    /// </summary>
    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// decimal(6, 3) keeps three decimals and holds up to 999.999, one more decimal than the IVA
    /// and IRPF rates beside it.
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

    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Contratos_venta_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    /// <summary>
    /// A composite foreign key listed in the same order as the header's PrimaryKey. Numero is a
    /// non-nullable long, so each row must belong to a header.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Contratos_venta_impuestos")]
    public virtual Contratos_venta Contratos_venta { get; set; }
}
