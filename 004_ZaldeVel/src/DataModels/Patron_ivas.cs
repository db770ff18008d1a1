using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace ZaldeVel.DataModels;

/// <summary>
/// Desgloses del IVA correspondiente al patrón del apunte contable.
/// </summary>
public partial class Patron_ivas
{
    /// <summary>
    /// Id is the only key. The pattern, series, number and IVA code are plain columns, so they have
    /// no uniqueness rule here.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// This key is not nullable, so every breakdown row must point to an existing Patron.
    /// </summary>
    public long Fk_patron { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Código de IVA (o sobrecoste). Indica el código de IVA al que corresponde la tabla.
    /// </summary>
    public short Codigo_iva { get; set; }

    /// <summary>
    /// Base sobre la que aplicamos el IVA teniendo en cuenta los descuentos y comisiones de las líneas que tienen este codigo de IVA y son de esta factura.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    /// <summary>
    /// Importe_base adds these to Importe_bruto, so discounts are stored as negative amounts, e.g.
    /// 100 + (-2) + (-3) = 95.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_pp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_esp { get; set; }

    /// <summary>
    /// Base imponible (importe_bruto + imp_dto_pp + imp_dto_esp)
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// The rate columns are decimal(5, 2), so they hold percentages up to 999.99 with two decimals.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    /// <summary>
    /// Importe del iva de esta factura correspondiente a este código de IVA.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_recar { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recar { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }

    /// <summary>
    /// Codigo_iva is required here, although it is optional on Patron_lineas.
    /// </summary>
    [ForeignKey("Codigo_iva")]
    [InverseProperty("Patron_ivas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_patron")]
    [InverseProperty("Patron_ivas")]
    public virtual Patron Fk_patronNavigation { get; set; }
}
