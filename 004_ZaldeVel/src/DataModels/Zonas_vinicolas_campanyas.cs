/*
 * Maps one row that pairs a Zonas_vinicolas with a Campañas, storing that pair's Grado_minimo and
 * Factor_correccion.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Zonas_vinicolas_campanyas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(10)]
    public string? Fk_zona { get; set; }

    public int? Fk_campanya { get; set; }

    /// <summary>
    /// decimal(5, 2) allows three integer digits and two decimals, so values run up to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_minimo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Factor_correccion { get; set; }

    /// <summary>
    /// Both foreign keys are nullable, so a row may exist without either related entity.
    /// </summary>
    [ForeignKey("Fk_campanya")]
    [InverseProperty("Zonas_vinicolas_campanyas")]
    public virtual Campañas? Fk_campanyaNavigation { get; set; }

    [ForeignKey("Fk_zona")]
    [InverseProperty("Zonas_vinicolas_campanyas")]
    public virtual Zonas_vinicolas? Fk_zonaNavigation { get; set; }
}
