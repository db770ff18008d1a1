/*
 * Holds one breakdown row of a liquidación for a single Codigo_iva. Fk_liquidacion ties it to the
 * Liquidaciones header, and Codigo_iva ties it to Ivas. The row repeats the header's amount
 * columns at the same decimal(15, 6) precision, together with the Valor_ and Cantidad_ columns.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Liquidaciones_ivas
{
    /// <summary>
    /// The Guid key is generated by EF Core when the row is added, so it already has a value before
    /// SaveChanges, unlike the header's long Id.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    public long Fk_liquidacion { get; set; }

    public short Codigo_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_ret_antes_imp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// decimal(5, 2) tops out at 999.99 and Valor_recargo's decimal(6, 3) at 999.999. The Cantidad_
    /// columns keep two decimals, as on Liquidaciones_lineas.
    /// </summary>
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
    public decimal? Importe_imp_incluidos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_ret_despues_imp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_final { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_bruta { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_neta { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    /// <summary>
    /// Codigo_iva is non-nullable here, so every row needs an Ivas row, whereas on
    /// Liquidaciones_lineas it is optional.
    /// </summary>
    [ForeignKey("Codigo_iva")]
    [InverseProperty("Liquidaciones_ivas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_liquidacion")]
    [InverseProperty("Liquidaciones_ivas")]
    public virtual Liquidaciones Fk_liquidacionNavigation { get; set; }
}
