/*
 * Entity Framework Core entity that links a person to a Denom_origen row and holds an optional
 * certificate number. The composite primary key (Fk_persona, Fk_do) allows one row per pair, and
 * both navigations are required relationships.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[PrimaryKey("Fk_persona", "Fk_do")]
public partial class Persona_certificado_do
{
    [Key]
    [StringLength(15)]
    public string Fk_persona { get; set; } = null!;

    [Key]
    public short Fk_do { get; set; }

    [StringLength(20)]
    public string? Numero_certificado { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Persona_certificado_do")]
    public virtual Denom_origen Fk_doNavigation { get; set; } = null!;

    [ForeignKey("Fk_persona")]
    [InverseProperty("Persona_certificado_do")]
    public virtual Personas Fk_personaNavigation { get; set; } = null!;
}
