/*
 * Maps one result line of a lot analysis, naming a parameter from Parametros_analisis and
 * recording its value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

public class Lotes_analisis_lineas
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_lotes_analisis { get; set; }

    public int? Fk_parametro { get; set; }

    /// <summary>
    /// Valor is text of up to 50 characters, so a numeric result is stored as text and has to be
    /// converted before any arithmetic.
    /// </summary>
    [StringLength(50)] public string? Valor { get; set; }

    [StringLength(1000)] public string? Observaciones { get; set; }

    [ForeignKey("Fk_lotes_analisis")]
    [InverseProperty("Lotes_analisis_lineas")]
    public virtual Lotes_analisis? Fk_lotes_analisisNavigation { get; set; }

    [ForeignKey("Fk_parametro")]
    [InverseProperty("Lotes_analisis_lineas")]
    public virtual Parametros_analisis? Fk_parametroNavigation { get; set; }
}
