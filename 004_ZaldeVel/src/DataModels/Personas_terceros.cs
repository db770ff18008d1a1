/*
 * Relates a person to another person through Fk_tercero over a dated period, with notes and a
 * reason. Each relation also owns the Personas_terceros_articulos rows that hang off it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_terceros
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(15)]
    public string? Fk_tercero { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    /// <summary>
    /// Notas has no StringLength, so unlike Motivo it has no length cap in the model.
    /// </summary>
    public string? Notas { get; set; }

    [StringLength(1000)]
    public string? Motivo { get; set; }

    /// <summary>
    /// Both navigations target Personas, so each one names its own inverse collection.
    /// </summary>
    [ForeignKey("Fk_persona")]
    [InverseProperty("Personas_tercerosFk_personaNavigation")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_tercero")]
    [InverseProperty("Personas_tercerosFk_terceroNavigation")]
    public virtual Personas? Fk_terceroNavigation { get; set; }

    [InverseProperty("Fk_personas_tercerosNavigation")]
    public virtual ICollection<Personas_terceros_articulos> Personas_terceros_articulos { get; set; } = new List<Personas_terceros_articulos>();
}
