/*
 * Link entity that pairs a person with an Articulos_grupos row through two nullable foreign keys.
 * It is identified by its own Guid key rather than by the pair, so the primary key does not stop
 * the same pair from appearing twice.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_grupos_articulos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public int? Fk_grupo_articulo { get; set; }

    [ForeignKey("Fk_grupo_articulo")]
    [InverseProperty("Personas_grupos_articulos")]
    public virtual Articulos_grupos? Fk_grupo_articuloNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Personas_grupos_articulos")]
    public virtual Personas? Fk_personaNavigation { get; set; }
}
