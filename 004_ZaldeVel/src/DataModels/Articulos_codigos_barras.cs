/*
 * Stores barcodes for articles, each with a quantity and a type code. The key is code plus
 * article, so one barcode string can belong to several articles. The non-unique index serves
 * lookups of an article's codes of one type.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[PrimaryKey("Codigo", "Fk_articulo")]
[Index("Fk_articulo", "Tipo_codigo", Name = "IX_Articulos_codigos_barras_Fk_articulo_Tipo_codigo")]
public class Articulos_codigos_barras
{
    [Key]
    [StringLength(50)]
    public string Codigo { get; set; } = null!;

    [Key]
    [StringLength(22)]
    public string Fk_articulo { get; set; } = null!;

    public int Cantidad { get; set; }

    public byte Tipo_codigo { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Articulos_codigos_barras")]
    public virtual Articulos Fk_articuloNavigation { get; set; } = null!;
}
