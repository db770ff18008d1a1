/*
 * Maps a lookup row keyed by a code of at most two characters, listing the Articulos and Marca
 * rows that point to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_categorias
{
    /// <summary>
    /// Non-nullable string key. null! only satisfies the compiler, and a real value must be set
    /// before the row is saved.
    /// </summary>
    [Key]
    [StringLength(2)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_categoria_libro_habitualNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_categoria_productoNavigation")]
    public virtual ICollection<Marca> Marca { get; set; } = new List<Marca>();
}
