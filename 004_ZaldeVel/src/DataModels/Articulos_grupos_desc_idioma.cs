/*
 * Stores translated names for article groups, one Guid-keyed row each. Unlike
 * Articulos_desc_idioma, this type declares no unique index, so the model allows several rows for
 * the same group and language.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Articulos_grupos_desc_idioma
{
    [Key]
    public Guid Id { get; set; }

    public int? Fk_articulos_grupos { get; set; }

    [StringLength(10)]
    public string? Fk_idioma { get; set; }

    [StringLength(100)]
    public string? Traduccion { get; set; }

    [ForeignKey("Fk_articulos_grupos")]
    [InverseProperty("Articulos_grupos_desc_idioma")]
    public virtual Articulos_grupos? Fk_articulos_gruposNavigation { get; set; }

    [ForeignKey("Fk_idioma")]
    [InverseProperty("Articulos_grupos_desc_idioma")]
    public virtual Idiomas? Fk_idiomaNavigation { get; set; }
}
