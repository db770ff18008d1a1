/*
 * Stores one total row per IVA code for a sales contract. It carries the net amount, both discount
 * amounts, the taxable base, the IVA, surcharge and IRPF rates and amounts, a separate IRPF base
 * and the overall amount. Like the other-tax rows, it has a Guid key and joins the header through
 * an indexed Serie and Numero pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Serie", "Numero", Name = "IX_Contratos_venta_ivas_Serie_Numero")]
public class Contratos_venta_ivas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Non-nullable short, so every row must reference an Ivas entry, unlike the nullable
    /// Codigo_iva on line rows.
    /// </summary>
    public short Codigo_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    /// <summary>
    /// These are decimal(15, 6) amounts, unlike the header's Dto_pp and Dto_esp, which are stored
    /// as decimal(5, 2).
    /// </summary>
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

    /// <summary>
    /// A column separate from Importe_base, so the IRPF base can hold a different value from the
    /// IVA base.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Contratos_venta_ivas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// Same ordered composite foreign key as the other child rows. Numero is non-nullable, which
    /// makes the header relationship required.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Contratos_venta_ivas")]
    public virtual Contratos_venta Contratos_venta { get; set; }
}
