/*
 * Defines a discount group with a short code, a required 50-character description and optional
 * notes. Articulos refers to it through two navigations, so two collections with distinct
 * InverseProperty names keep them apart. A third collection lists the Dtos_grupos_articulo_persona
 * rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Articulos_grupos_dto
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; } = null!;

    [StringLength(500)]
    public string? Notas { get; set; }

    [InverseProperty("Fk_grupo_dto_comprasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_grupo_dto_comprasNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_grupo_dto_ventasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_grupo_dto_ventasNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_grupo_dto_articuloNavigation")]
    public virtual ICollection<Dtos_grupos_articulo_persona> Dtos_grupos_articulo_persona { get; set; } = new List<Dtos_grupos_articulo_persona>();
}
