/*
 * An Entity Framework Core entity for the numbered rows of a Perfiles_jornadas parent, keyed by
 * the parent id plus Tramo. Because Tramo is a byte, one parent can have at most 256 rows (values
 * 0 to 255). Each row holds two parallel sets of entry, exit, break and hours fields, plain and
 * _ofi, plus margin times and Dias_efectivos.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ZaldeVel.DataModels;

/// <summary>
/// The PrimaryKey attribute sets the composite key and its column order: parent id first, then
/// Tramo.
/// </summary>
[PrimaryKey("Fk_perfil_jornada", "Tramo")]
public class Perfiles_jornadas_tramos
{
    [Key]
    [StringLength(10)]
    public string Fk_perfil_jornada { get; set; }

    [Key]
    public byte Tramo { get; set; }

    public TimeSpan? Hora_entrada { get; set; }

    public TimeSpan? Hora_salida { get; set; }

    public int? Minutos_descanso { get; set; }

    public bool? Descanso_retribuido { get; set; }

    /// <summary>
    /// decimal(5, 2) caps the value at 999.99 with two decimal places.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Horas_efectivas { get; set; }

    public TimeSpan? Hora_entrada_ofi { get; set; }

    public TimeSpan? Hora_salida_ofi { get; set; }

    public int? Minutos_descanso_ofi { get; set; }

    public bool? Descanso_retribuido_ofi { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Horas_efectivas_ofi { get; set; }

    public TimeSpan? Hora_entrada_margen { get; set; }

    public TimeSpan? Hora_salida_margen { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dias_efectivos { get; set; }

    [ForeignKey("Fk_perfil_jornada")]
    [InverseProperty("Perfiles_jornadas_tramos")]
    public virtual Perfiles_jornadas Fk_perfil_jornadaNavigation { get; set; }
}
