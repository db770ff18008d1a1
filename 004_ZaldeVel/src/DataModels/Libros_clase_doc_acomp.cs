/*
 * Maps a plain lookup row: a key of up to 10 characters and a description of up to 300, with no
 * relationships declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_clase_doc_acomp
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; } = null!;

    [StringLength(300)]
    public string? Descripcion { get; set; }
}
