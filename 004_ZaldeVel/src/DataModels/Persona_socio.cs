/*
 * Entity Framework Core entity that relates a person, an optional second person and a Secciones
 * row through nullable foreign keys. It also holds a member number, an amount, start and end dates
 * and notes. Every reference is optional, so a row can be saved with no linked person.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Persona_socio
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(15)]
    public string? Fk_persona_relacionada { get; set; }

    [StringLength(20)]
    public string? Num_socio { get; set; }

    public int? Fk_seccion { get; set; }

    public byte? Tipo_socio { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_aportacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    public byte? Motivo_baja { get; set; }

    [StringLength(500)]
    public string? Notas { get; set; }

    /// <summary>
    /// Personas is referenced twice by this type. InverseProperty pairs each navigation with its
    /// own collection on Personas, so the model can tell the two relationships apart.
    /// </summary>
    [ForeignKey("Fk_persona")]
    [InverseProperty("Persona_socioFk_personaNavigation")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_persona_relacionada")]
    [InverseProperty("Persona_socioFk_persona_relacionadaNavigation")]
    public virtual Personas? Fk_persona_relacionadaNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Persona_socio")]
    public virtual Secciones? Fk_seccionNavigation { get; set; }
}
