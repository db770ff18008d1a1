/*
 * Stores label texts per article, with Version in the composite key. An article can therefore have
 * many rows, one for each version number, and Numero_etiqueta and Imprimir stay nullable outside
 * the key.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[PrimaryKey("Fk_articulo", "Version")]
public class Articulos_etiquetas
{
    [Key]
    [StringLength(22)]
    public string Fk_articulo { get; set; } = null!;

    [Key]
    public int Version { get; set; }

    public byte? Numero_etiqueta { get; set; }

    [StringLength(400)]
    public string? Texto { get; set; }

    public bool? Imprimir { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Articulos_etiquetas")]
    public virtual Articulos Fk_articuloNavigation { get; set; } = null!;
}
