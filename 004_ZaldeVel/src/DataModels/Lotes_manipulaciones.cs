/*
 * Maps one dated manipulation of a lot, with a two-character code from Libros_manipulaciones, free
 * notes and a document reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

public class Lotes_manipulaciones
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_lote { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [StringLength(2)]
    public string? Fk_manipulacion { get; set; }

    [StringLength(500)] public string? Notas { get; set; }

    /// <summary>
    /// SerieTipoDoc, Serie and Numero hold the document reference as plain values, because no
    /// navigation or foreign key is declared here for them.
    /// </summary>
    [StringLength(3)]
    public string? SerieTipoDoc { get; set; }

    [StringLength(6)]
    public string? Serie { get; set; }

    public long? Numero { get; set; }

    [ForeignKey("Fk_lote")]
    [InverseProperty("Lotes_manipulaciones")]
    public virtual Lotes? Fk_loteNavigation { get; set; }

    [ForeignKey("Fk_manipulacion")]
    [InverseProperty("Lotes_manipulaciones")]
    public virtual Libros_manipulaciones? Fk_manipulacionNavigation { get; set; }
}
