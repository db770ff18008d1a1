/*
 * Stores a person's value for each user-defined field, keyed by the person and field pair, so each
 * person holds at most one value per field and saving a second row with the same pair fails on the
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[PrimaryKey("fk_persona", "fk_campo")]
public class Personas_campos_usuario
{
    [Key]
    [StringLength(15)]
    public string fk_persona { get; set; }

    [Key]
    public Guid fk_campo { get; set; }

    [StringLength(300)]
    public string Valor { get; set; }

    /// <summary>
    /// Optional link to a chosen option, kept beside the free-text Valor; nothing here requires one
    /// or the other.
    /// </summary>
    public long? fk_opcion { get; set; }

    [ForeignKey("fk_campo")]
    [InverseProperty("Personas_campos_usuario")]
    public virtual Campos_usuario fk_campoNavigation { get; set; }

    [ForeignKey("fk_opcion")]
    [InverseProperty("Personas_campos_usuario")]
    public virtual Campos_usuario_opciones fk_opcionNavigation { get; set; }

    [ForeignKey("fk_persona")]
    [InverseProperty("Personas_campos_usuario")]
    public virtual Personas fk_personaNavigation { get; set; }
}
