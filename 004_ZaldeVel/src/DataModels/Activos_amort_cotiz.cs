/*
 * Maps one dated row tied to an Activos record through Fk_activo. EF Core places the row in that
 * record's Activos_amort_cotiz collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Activos_amort_cotiz
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Nullable, so a row can exist with no owning Activos.
    /// </summary>
    [StringLength(20)]
    public string? Fk_activo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    /// <summary>
    /// decimal(15, 6) permits at most 999,999,999.999999 and keeps six decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_pendiente { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_intereses { get; set; }

    [ForeignKey("Fk_activo")]
    [InverseProperty("Activos_amort_cotiz")]
    public virtual Activos? Fk_activoNavigation { get; set; }
}
