/*
 * Assigns a person to a project with notes, a date, a percentage and an amount. Both foreign keys
 * are optional, and no index or uniqueness is declared here for the pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Proyectos_personas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(20)]
    public string? Fk_proyecto { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(1000)]
    public string? Notas { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    /// <summary>
    /// decimal(5, 2) caps Pc_asignado at 999.99; Importe_asignado allows 13 integer digits.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_asignado { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_asignado { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Proyectos_personas")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_proyecto")]
    [InverseProperty("Proyectos_personas")]
    public virtual Proyecto? Fk_proyectoNavigation { get; set; }
}
