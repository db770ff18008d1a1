/*
 * Stores one tax breakdown row of a sales order, keyed by its own Guid. The row is linked to the
 * order through Serie and Numero, which a non-unique index covers so that one order can have many
 * rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Serie", "Numero", Name = "IX_Ped_venta_impuestos_Serie_Numero")]
public class Ped_venta_impuestos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; } = null!;

    public long Numero { get; set; }

    /// <summary>
    /// Codigo_impuesto is a required short key into Impuestos.
    /// </summary>
    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// Valor_recargo is decimal(6, 3), three decimals up to 999.999, while Valor_iva and Valor_irpf
    /// keep two.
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
    [InverseProperty("Ped_venta_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; } = null!;

    /// <summary>
    /// The foreign key names Serie then Numero, matching the column order of Ped_venta's
    /// PrimaryKey.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Ped_venta_impuestos")]
    public virtual Ped_venta Ped_venta { get; set; } = null!;
}
