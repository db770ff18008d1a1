/*
 * Stores translated article descriptions, with the unique index allowing one row per article and
 * language. The Guid key identifies each row, and both foreign keys are nullable.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Index("Fk_articulo", "Fk_idioma", Name = "UNIQUE_Articulos_desc_idioma", IsUnique = true)]
public class Articulos_desc_idioma
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(10)]
    public string? Fk_idioma { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    /// <summary>
    /// The translation uses 100 characters, the same length as Descripcion in ArticulosNombre.
    /// </summary>
    [StringLength(100)]
    public string? Traduccion { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Articulos_desc_idioma")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_idioma")]
    [InverseProperty("Articulos_desc_idioma")]
    public virtual Idiomas? Fk_idiomaNavigation { get; set; }
}
