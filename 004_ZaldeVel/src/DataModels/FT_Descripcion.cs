/*
 * EF Core entity for a four-character code with an optional description. It can link to one
 * Documentacion row, and FT_articulos rows reference it through their Fk_FT_descripcion key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class FT_Descripcion
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(250)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// This key is nullable, so a row may exist without any Documentacion link.
    /// </summary>
    public long? Fk_documentacion { get; set; }

    [ForeignKey("Fk_documentacion")]
    [InverseProperty("FT_Descripcion")]
    public virtual Documentacion? Fk_documentacionNavigation { get; set; }

    [InverseProperty("Fk_FT_descripcionNavigation")]
    public virtual ICollection<FT_articulos> FT_articulos { get; set; } = new List<FT_articulos>();
}
