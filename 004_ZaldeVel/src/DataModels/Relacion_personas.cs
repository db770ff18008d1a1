/*
 * Entity Framework Core entity relating two Personas rows, with a partition percentage and a
 * numeric relation type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Relacion_personas
{
    [Key]
    public long Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona1 { get; set; }

    [StringLength(15)]
    public string? Fk_persona2 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje_particion { get; set; }

    public int? Tipo_relacion { get; set; }

    /// <summary>
    /// Both references point at Personas, so each InverseProperty names its own collection there to
    /// keep the two pairs apart.
    /// </summary>
    [ForeignKey("Fk_persona1")]
    [InverseProperty("Relacion_personasFk_persona1Navigation")]
    public virtual Personas? Fk_persona1Navigation { get; set; }

    [ForeignKey("Fk_persona2")]
    [InverseProperty("Relacion_personasFk_persona2Navigation")]
    public virtual Personas? Fk_persona2Navigation { get; set; }
}
