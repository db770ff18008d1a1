/*
 * Entity Framework Core entity tying one Denom_origen row to one Parametros_analisis row, with
 * optional maximum, minimum and optimum decimal values.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Denom_origen_param
{
    [Key]
    public Guid Codigo { get; set; }

    public short Fk_do { get; set; }

    public int Fk_param { get; set; }

    /// <summary>
    /// decimal(15, 2) keeps 13 integer digits and 2 decimals, so the largest value is
    /// 9999999999999.99. No ordering among the three values is checked here.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_max { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_min { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_opt { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Denom_origen_param")]
    public virtual Denom_origen Fk_doNavigation { get; set; }

    [ForeignKey("Fk_param")]
    [InverseProperty("Denom_origen_param")]
    public virtual Parametros_analisis Fk_paramNavigation { get; set; }
}
