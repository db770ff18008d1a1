/*
 * Links an Activos record to an Asientos_codigos_reparto code, with an amount and an optional
 * percentage for each pairing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Activos_repartos
{
    [Key]
    public Guid id { get; set; }

    /// <summary>
    /// Non-nullable, so the link to Asientos_codigos_reparto is required, which is why that
    /// navigation is declared null!. By contrast, fk_activo is optional.
    /// </summary>
    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    [StringLength(20)]
    public string? fk_activo { get; set; }

    /// <summary>
    /// decimal(5, 2) allows at most 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_activo")]
    [InverseProperty("Activos_repartos")]
    public virtual Activos? fk_activoNavigation { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Activos_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; } = null!;
}
