/*
 * Joins a person to a contact with the pair as composite key, so each link exists once. The
 * Procesos_tiquets and Cargo rows hang on that specific pairing, not on the person or the contact
 * alone.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[PrimaryKey("Fk_persona", "Fk_contacto")]
public class Personas_contactos
{
    [Key]
    [StringLength(15)]
    public string Fk_persona { get; set; }

    [Key]
    public int Fk_contacto { get; set; }

    [ForeignKey("Fk_contacto")]
    [InverseProperty("Personas_contactos")]
    public virtual Contacto Fk_contactoNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Personas_contactos")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [InverseProperty("Personas_contactos")]
    public virtual ICollection<Procesos_tiquets> Procesos_tiquets { get; set; } = new List<Procesos_tiquets>();

    /// <summary>
    /// The attribute names both key columns, so Cargo rows attach to the whole person–contact pair.
    /// </summary>
    [ForeignKey("Fk_persona, Fk_contacto")]
    [InverseProperty("Personas_contactos")]
    public virtual ICollection<Cargo> Fk_cargo { get; set; } = new List<Cargo>();
}
