/*
 * Maps one Ped_compra_impuestos row for Entity Framework Core. Each row has its own Guid key,
 * belongs to one Ped_compra through the Serie and Numero pair, and stores base, rates and amounts
 * for one Codigo_impuesto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The index is not unique, so many rows may share one Serie and Numero; it speeds up loading all
/// the rows of a parent.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Ped_compra_impuestos_Serie_Numero")]
public class Ped_compra_impuestos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// This rate keeps three decimals and so reaches up to 999.999.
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
    [InverseProperty("Ped_compra_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    /// <summary>
    /// The column names follow the parent key order, Serie then Numero.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Ped_compra_impuestos")]
    public virtual Ped_compra Ped_compra { get; set; }
}
