using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

/// <summary>
/// One distribution line of a settlement line: the amount assigned to one distribution code for
/// that line.
/// </summary>
public class Liquidaciones_lineas_repartos
{
    [Key]
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    /// <summary>
    /// Referencia a la liquidacion principal
    /// </summary>
    public long Fk_liquidacion { get; set; }

    /// <summary>
    /// Linea de la liquidación principal à la que se le asocia la línea reparto
    /// </summary>
    public int fk_linea { get; set; }

    /// <summary>
    /// Representa en caso de ser parametro un porcentaje
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    /// <summary>
    /// Composite key: the pair must match an existing settlement line, so Fk_liquidacion alone is
    /// not enough to attach a distribution.
    /// </summary>
    [ForeignKey("Fk_liquidacion, fk_linea")]
    [InverseProperty("Liquidaciones_lineas_repartos")]
    public virtual Liquidaciones_lineas Liquidaciones_lineas { get; set; }

    /// <summary>
    /// A short key, so the referenced distribution code table must use the same short type for the
    /// relationship to map.
    /// </summary>
    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Liquidaciones_lineas_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }
}
