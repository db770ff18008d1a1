/*
 * A lookup table that pairs a short code with a required description of up to 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

public class Articulos_grupos_contables
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; } = null!;
}
