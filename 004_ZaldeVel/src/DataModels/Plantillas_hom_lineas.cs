/*
 * Line of a Plantillas_homologacion template that links a Parametros_analisis row to a range from
 * Pc_desde to Pc_hasta and a Num_puntos count.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Plantillas_hom_lineas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_cabecera { get; set; }

    public int? Fk_parametro { get; set; }

    /// <summary>
    /// decimal(5, 2) allows three integer digits and two decimals, so each end of the range holds
    /// values up to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_desde { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_hasta { get; set; }

    public int? Num_puntos { get; set; }

    [ForeignKey("Fk_cabecera")]
    [InverseProperty("Plantillas_hom_lineas")]
    public virtual Plantillas_homologacion? Fk_cabeceraNavigation { get; set; }

    [ForeignKey("Fk_parametro")]
    [InverseProperty("Plantillas_hom_lineas")]
    public virtual Parametros_analisis? Fk_parametroNavigation { get; set; }
}
