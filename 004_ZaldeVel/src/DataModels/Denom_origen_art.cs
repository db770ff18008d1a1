/*
 * Entity Framework Core entity linking one Denom_origen row to one Articulos row under its own
 * Guid key.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Denom_origen_art
{
    [Key]
    public Guid Codigo { get; set; }

    public short Fk_do { get; set; }

    /// <summary>
    /// String key of up to 22 characters, the same length as Fk_articulo in Docs_firmar.
    /// </summary>
    [StringLength(22)]
    public string Fk_Art { get; set; }

    [ForeignKey("Fk_Art")]
    [InverseProperty("Denom_origen_art")]
    public virtual Articulos Fk_ArtNavigation { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Denom_origen_art")]
    public virtual Denom_origen Fk_doNavigation { get; set; }
}
