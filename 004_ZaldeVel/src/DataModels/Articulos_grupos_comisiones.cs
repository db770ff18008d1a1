/*
 * Defines a commission group with a short code and a required description. Articulos refers to it
 * through two separate navigations, so two collections with distinct InverseProperty names keep
 * those relationships apart. A third collection lists the Comisiones_grupos_articulo_persona rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Articulos_grupos_comisiones
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; } = null!;

    [InverseProperty("Fk_grupo_comisiones_comprasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_grupo_comisiones_comprasNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_grupo_comisiones_ventasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_grupo_comisiones_ventasNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_grupo_comision_articuloNavigation")]
    public virtual ICollection<Comisiones_grupos_articulo_persona> Comisiones_grupos_articulo_persona { get; set; } = new List<Comisiones_grupos_articulo_persona>();
}
