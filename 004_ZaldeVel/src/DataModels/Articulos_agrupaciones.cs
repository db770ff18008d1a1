/*
 * Links articles to groups as a many-to-many join. The composite key of article code and group
 * code allows each pair only once, and the two required navigations lead from a link to its
 * Articulos and Articulos_grupos rows.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[PrimaryKey("Codigo_articulo", "Codigo_grupo")]
public class Articulos_agrupaciones
{
    [Key]
    [StringLength(22)]
    public string Codigo_articulo { get; set; } = null!;

    [Key]
    public int Codigo_grupo { get; set; }

    public bool Grupo_habitual_inventarios { get; set; }

    [ForeignKey("Codigo_articulo")]
    [InverseProperty("Articulos_agrupaciones")]
    public virtual Articulos Codigo_articuloNavigation { get; set; } = null!;

    [ForeignKey("Codigo_grupo")]
    [InverseProperty("Articulos_agrupaciones")]
    public virtual Articulos_grupos Codigo_grupoNavigation { get; set; } = null!;
}
