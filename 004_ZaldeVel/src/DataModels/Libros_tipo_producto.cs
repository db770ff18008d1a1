/*
 * Maps a lookup row keyed by a code of at most two characters, with the Marca rows that refer to
 * it through Fk_tipo_productoNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_tipo_producto
{
    [Key]
    [StringLength(2)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_tipo_productoNavigation")]
    public virtual ICollection<Marca> Marca { get; set; } = new List<Marca>();
}
