/*
 * Holds at most one image per person, because the primary key Persona is also the foreign key to
 * Personas. The bytes go into a SQL Server image column and may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_imagenes
{
    [Key]
    [StringLength(15)]
    public string Persona { get; set; } = null!;

    [Column(TypeName = "image")]
    public byte[]? Imagen { get; set; }

    [ForeignKey("Persona")]
    [InverseProperty("Personas_imagenes")]
    public virtual Personas PersonaNavigation { get; set; } = null!;
}
