/*
 * Entity Framework Core entity linking a quality header to an albaran by series, number and lot,
 * with a percentage, seals text and a quantity. Fk_cabecera is nullable, so a row can exist
 * without a header.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Ps_calidad_albs
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_cabecera { get; set; }

    [StringLength(6)]
    public string? Serie_albaran { get; set; }

    public long? Numero_albaran { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    /// <summary>
    /// decimal(5, 2) limits Porcentaje to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [StringLength(100)]
    public string? Precintos { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [StringLength(30)]
    public string? Copage { get; set; }

    [ForeignKey("Fk_cabecera")]
    [InverseProperty("Ps_calidad_albs")]
    public virtual Ps_calidad? Fk_cabeceraNavigation { get; set; }
}
