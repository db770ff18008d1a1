/*
 * Maps a child row of a Fac_compra header, keyed by its own Guid and tied to the header by the
 * composite foreign key Serie plus Numero. Codigo_iva points to Ivas, and Fk_cc_contrapartida
 * points to Asientos_cuentas_contables. Amounts use decimal(15, 6), which allows up to nine
 * integer digits and six decimals, while the rate columns use narrower types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Serie", "Numero", Name = "IX_Fac_compra_ivas_Serie_Numero")]
public class Fac_compra_ivas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    public short Codigo_iva { get; set; }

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

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva_contable { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva_contable { get; set; }

    /// <summary>
    /// A non-null value must match a key in Asientos_cuentas_contables. That table also receives
    /// Fac_compra.Fk_c_contable_integrada, but through a separate inverse collection.
    /// </summary>
    [StringLength(12)]
    public string Fk_cc_contrapartida { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Fac_compra_ivas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// This uses the same key order as the header's PrimaryKey attribute. Swapping Serie and Numero
    /// here would pair the string column with the long one.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Fac_compra_ivas")]
    public virtual Fac_compra Fac_compra { get; set; }

    [ForeignKey("Fk_cc_contrapartida")]
    [InverseProperty("Fac_compra_ivas")]
    public virtual Asientos_cuentas_contables Fk_cc_contrapartidaNavigation { get; set; }
}
