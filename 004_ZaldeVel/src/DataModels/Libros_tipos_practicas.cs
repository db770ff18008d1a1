/*
 * Maps a plain lookup row keyed by a code of at most two characters, with a description of up to
 * 200 characters and no relationships declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_tipos_practicas
{
    [Key]
    [StringLength(2)]
    public string Codigo { get; set; } = null!;

    [StringLength(200)]
    public string? Descripcion { get; set; }
}
