/*
 * Maps one parameter value of an Alb_liq_lin line. The key is the line's Serie, Numero and Linea
 * plus Parametro, so each line holds at most one row per Parametros_analisis entry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[PrimaryKey("Serie", "Numero", "Linea", "Parametro")]
public class Alb_liq_lin_param
{
    [Key]
    [StringLength(6)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    [Key]
    public short Linea { get; set; }

    [Key]
    public int Parametro { get; set; }

    [StringLength(200)]
    public string Valor { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modif { get; set; }

    [StringLength(50)]
    public string? Usuario_modif { get; set; }

    /// <summary>
    /// Valor_old shares Valor's 200-character limit, so any stored Valor fits when copied here.
    /// </summary>
    [StringLength(200)]
    public string? Valor_old { get; set; }

    [ForeignKey("Serie, Numero, Linea")]
    [InverseProperty("Alb_liq_lin_param")]
    public virtual Alb_liq_lin Alb_liq_lin { get; set; }

    [ForeignKey("Parametro")]
    [InverseProperty("Alb_liq_lin_param")]
    public virtual Parametros_analisis ParametroNavigation { get; set; }
}
