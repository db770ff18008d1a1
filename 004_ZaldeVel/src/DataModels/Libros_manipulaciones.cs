/*
 * Maps a lookup row keyed by a code of at most two characters. Lotes_manipulaciones rows refer to
 * it through Fk_manipulacionNavigation and are gathered in its single collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_manipulaciones
{
    [Key]
    [StringLength(2)]
    public string Codigo { get; set; } = null!;

    [StringLength(200)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_manipulacionNavigation")]
    public virtual ICollection<Lotes_manipulaciones> Lotes_manipulaciones { get; set; } = new List<Lotes_manipulaciones>();
}
