/*
 * Maps Traducciones rows keyed by a Guid, each pairing a Texto with its Traducción under an
 * optional Idiomas row and a byte Tipo. Both text columns are capped at 500 characters.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Traducciones
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(10)]
    public string? Fk_idioma { get; set; }

    public byte? Tipo { get; set; }

    [StringLength(500)]
    public string? Texto { get; set; }

    [StringLength(500)]
    public string? Traducción { get; set; }

    [ForeignKey("Fk_idioma")]
    [InverseProperty("Traducciones")]
    public virtual Idiomas? Fk_idiomaNavigation { get; set; }
}
