/*
 * Maps a pairing of one person group and one article group to an optional Ivas row, keyed by both
 * group codes together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Composite key in the order given, so each pair of groups has at most one row; the same article
/// group can recur with different person groups.
/// </summary>
[PrimaryKey("Grupo_persona", "Grupo_articulo")]
public class Ivas_personas_articulos
{
    [Key]
    public short Grupo_persona { get; set; }

    [Key]
    public short Grupo_articulo { get; set; }

    /// <summary>
    /// Nullable, so a pair of groups can exist with no rate assigned, and Codigo_ivaNavigation is
    /// then null.
    /// </summary>
    public short? Codigo_iva { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Ivas_personas_articulos")]
    public virtual Ivas? Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// The group keys are non-nullable shorts, so both group relationships are required. null! only
    /// silences the compiler until EF sets or loads the navigation.
    /// </summary>
    [ForeignKey("Grupo_articulo")]
    [InverseProperty("Ivas_personas_articulos")]
    public virtual Ivas_grupos_articulos Grupo_articuloNavigation { get; set; } = null!;

    [ForeignKey("Grupo_persona")]
    [InverseProperty("Ivas_personas_articulos")]
    public virtual Ivas_grupos_personas Grupo_personaNavigation { get; set; } = null!;
}
