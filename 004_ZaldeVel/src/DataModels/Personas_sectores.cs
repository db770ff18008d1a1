/*
 * Assigns people to CRM_Sectores rows under a surrogate int key. The unique index over
 * (Fk_persona, Fk_sector) lets each person hold a given sector only once, so saving a duplicate
 * pair fails in the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Fk_persona", "Fk_sector", Name = "UQ_Personas_sectores", IsUnique = true)]
public partial class Personas_sectores
{
    [Key]
    public int Id { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; } = null!;

    public int Fk_sector { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Personas_sectores")]
    public virtual Personas Fk_personaNavigation { get; set; } = null!;

    [ForeignKey("Fk_sector")]
    [InverseProperty("Personas_sectores")]
    public virtual CRM_Sectores Fk_sectorNavigation { get; set; } = null!;
}
