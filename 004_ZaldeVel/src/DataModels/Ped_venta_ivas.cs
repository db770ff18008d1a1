/*
 * Stores one VAT breakdown row of a sales order, keyed by its own Guid. The row is linked to the
 * order through Serie and Numero under a non-unique index, so an order can have several rows.
 * Amounts use six decimals, and rates use two, or three for the surcharge.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Serie", "Numero", Name = "IX_Ped_venta_ivas_Serie_Numero")]
public class Ped_venta_ivas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; } = null!;

    public long Numero { get; set; }

    /// <summary>
    /// Codigo_iva is a required short key into Ivas.
    /// </summary>
    public short Codigo_iva { get; set; }

    /// <summary>
    /// Every amount column is decimal(15, 6), leaving nine integer digits, for example up to
    /// 999999999.999999.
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

    /// <summary>
    /// decimal(6, 3) allows three integer and three decimal digits for the surcharge rate.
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

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Ped_venta_ivas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; } = null!;

    /// <summary>
    /// Serie and Numero together form the foreign key, in the same order as Ped_venta's composite
    /// key.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Ped_venta_ivas")]
    public virtual Ped_venta Ped_venta { get; set; } = null!;
}
