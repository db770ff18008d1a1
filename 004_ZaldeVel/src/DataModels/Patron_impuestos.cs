/*
 * Maps one tax line of a Patron header: a tax code with base, VAT, surcharge, withholding and
 * total amounts.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Patron_impuestos
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Fk_patron is required and links the line to its header, while Serie and Numero are stored
    /// again here as non-key columns, with Numero non-nullable unlike in Patron.
    /// </summary>
    public long Fk_patron { get; set; }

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
    /// Rates differ in scale: VAT and withholding are decimal(5, 2), up to 999.99, while the
    /// surcharge is decimal(6, 3), e.g. 5.200, up to 999.999.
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

    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Patron_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    [ForeignKey("Fk_patron")]
    [InverseProperty("Patron_impuestos")]
    public virtual Patron Fk_patronNavigation { get; set; }
}
