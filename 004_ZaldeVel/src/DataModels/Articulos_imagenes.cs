/*
 * Stores at most one image per article, because the article code itself is the primary key. The
 * nullable bytes use the SQL Server image column type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Articulos_imagenes
{
    [Key]
    [StringLength(22)]
    public string Articulo { get; set; } = null!;

    [Column(TypeName = "image")]
    public byte[]? Imagen { get; set; }

    [ForeignKey("Articulo")]
    [InverseProperty("Articulos_imagenes")]
    public virtual Articulos ArticuloNavigation { get; set; } = null!;
}
