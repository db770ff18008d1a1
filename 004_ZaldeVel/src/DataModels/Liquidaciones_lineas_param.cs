/*
 * Stores one text Valor per Parametros_analisis entry for a liquidación line, tied to that line by
 * the composite (Fk_liquidacion, Linea) foreign key.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Parametro is part of the key, so each parameter appears at most once per line. A second row for
/// line (7, 2) with Parametro 3 is rejected.
/// </summary>
[PrimaryKey("Fk_liquidacion", "Linea", "Parametro")]
public class Liquidaciones_lineas_param
{
    [Key]
    public long Fk_liquidacion { get; set; }

    [Key]
    public int Linea { get; set; }

    [Key]
    public int Parametro { get; set; }

    [StringLength(200)]
    public string Valor { get; set; }

    [ForeignKey("Fk_liquidacion, Linea")]
    [InverseProperty("Liquidaciones_lineas_param")]
    public virtual Liquidaciones_lineas Liquidaciones_lineas { get; set; }

    [ForeignKey("Parametro")]
    [InverseProperty("Liquidaciones_lineas_param")]
    public virtual Parametros_analisis ParametroNavigation { get; set; }
}
