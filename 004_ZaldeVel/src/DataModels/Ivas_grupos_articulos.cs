/*
 * Maps a code-and-description group row that Articulos, Impuestos and Ivas_personas_articulos
 * refer to. Articulos points here through three separate navigations and Impuestos through two, so
 * each link gets its own collection. InverseProperty tells EF Core which foreign key fills which
 * list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Ivas_grupos_articulos
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string? Descripcion { get; set; }

    [StringLength(10)]
    public string? Aux_codigo { get; set; }

    /// <summary>
    /// Without these InverseProperty strings, EF Core could not tell the three Articulos
    /// relationships apart. One article can appear in more than one list if several of its keys
    /// name the same group.
    /// </summary>
    [InverseProperty("Fk_grupo_iva_autoconsumoNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_grupo_iva_autoconsumoNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Grupo_iva_emitidoNavigation")]
    public virtual ICollection<Articulos> ArticulosGrupo_iva_emitidoNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Grupo_iva_recibidoNavigation")]
    public virtual ICollection<Articulos> ArticulosGrupo_iva_recibidoNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_grupo_iva_comprasNavigation")]
    public virtual ICollection<Impuestos> ImpuestosFk_grupo_iva_comprasNavigation { get; set; } = new List<Impuestos>();

    [InverseProperty("Fk_grupo_iva_ventasNavigation")]
    public virtual ICollection<Impuestos> ImpuestosFk_grupo_iva_ventasNavigation { get; set; } = new List<Impuestos>();

    /// <summary>
    /// Rows of the pairing table whose Grupo_articulo equals this Codigo.
    /// </summary>
    [InverseProperty("Grupo_articuloNavigation")]
    public virtual ICollection<Ivas_personas_articulos> Ivas_personas_articulos { get; set; } = new List<Ivas_personas_articulos>();
}
