/*
 * Entity Framework Core entity holding a Rendiment_industrial value for a persona over the
 * required date span from Desde_data to Fins_data, stored as dates without time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Rendimientos_industriales
{
    [Key]
    public long Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [Column(TypeName = "date")]
    public DateTime Desde_data { get; set; }

    [Column(TypeName = "date")]
    public DateTime Fins_data { get; set; }

    /// <summary>
    /// decimal(7, 6) allows one integer digit and six decimals, so the largest value is 9.999999.
    /// </summary>
    [Column(TypeName = "decimal(7, 6)")]
    public decimal Rendiment_industrial { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Rendimientos_industriales")]
    public virtual Personas? Fk_personaNavigation { get; set; }
}
