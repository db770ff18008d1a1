/*
 * Maps a child row of Fac_compra with its own Guid key, linked to its header through the composite
 * foreign key Serie plus Numero and to Impuestos through Codigo_impuesto. The non-unique index
 * lets one header own many such rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Serie", "Numero", Name = "IX_Fac_compra_impuestos_Serie_Numero")]
public class Fac_compra_impuestos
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
    /// decimal(6, 3) keeps three decimals, so 5.2 is stored as 5.200, up to a maximum of 999.999.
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
    [InverseProperty("Fac_compra_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    /// <summary>
    /// This column list must follow the header's key order, Serie then Numero.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Fac_compra_impuestos")]
    public virtual Fac_compra Fac_compra { get; set; }
}
