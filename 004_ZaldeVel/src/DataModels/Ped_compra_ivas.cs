/*
 * Maps one Ped_compra_ivas row for Entity Framework Core. Each row has its own Guid key, belongs
 * to one Ped_compra through Serie and Numero, and stores net amount, discounts, base, rates and
 * resulting amounts for one Codigo_iva.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The index is not unique, so several rows can share a parent; it speeds up fetching them by Serie
/// and Numero.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Ped_compra_ivas_Serie_Numero")]
public class Ped_compra_ivas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    public short Codigo_iva { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves 9 integer digits and 6 decimals, so 123456789.123456 is the largest
    /// positive value with every digit used.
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

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Ped_compra_ivas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// The names must stay in the order Serie, Numero to match the composite key of Ped_compra.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Ped_compra_ivas")]
    public virtual Ped_compra Ped_compra { get; set; }
}
