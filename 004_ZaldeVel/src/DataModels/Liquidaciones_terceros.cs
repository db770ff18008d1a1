/*
 * Maps one Liquidaciones_terceros header row, identified by series and number, holding its date,
 * type codes, optional operator and total, together with its lines collected from
 * Liquidaciones_terceros_lineas.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

/// <summary>
/// Serie plus Numero form the composite key, so a Numero may repeat across different series but
/// only once within one series.
/// </summary>
[PrimaryKey(nameof(Serie), nameof(Numero))]
public class Liquidaciones_terceros
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [Key] public long Numero { get; set; }

    [Column(TypeName = "datetime")] public DateTime? Fecha { get; set; }

    public byte? Tipo_liq_tercero { get; set; }

    public byte? Tipo_calculo { get; set; }

    [StringLength(10)]
    public string? Fk_operario { get; set; }

    [Column(TypeName = "decimal(15, 2)")] public decimal? Total_liquidacion { get; set; }

    [StringLength(20)]
    public string? Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [ForeignKey("Fk_operario")]
    [InverseProperty("Liquidaciones_terceros")]
    public virtual Operarios? Fk_operarioNavigation { get; set; }

    /// <summary>
    /// Serie is part of the key and also the required foreign key, so each header needs an existing
    /// Series_liquidaciones_terceros row.
    /// </summary>
    [ForeignKey("Serie")]
    [InverseProperty("Liquidaciones_terceros")]
    public virtual Series_liquidaciones_terceros SerieNavigation { get; set; } = null!;

    [InverseProperty("Liquidaciones_terceros")]
    public virtual ICollection<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas { get; set; } =
        new List<Liquidaciones_terceros_lineas>();
}
