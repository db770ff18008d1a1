/*
 * Maps a plain lookup row: a key of at most two characters and an optional description, with no
 * relationships declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_formatos
{
    [Key]
    [StringLength(2)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }
}
