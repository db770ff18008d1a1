/*
 * Maps one analysis record of a lot, taken at a date and time by a user and noting a lot quantity.
 * The individual parameter results of the analysis are stored in Lotes_analisis_lineas.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

public class Lotes_analisis
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Fk_id_lotes is nullable, so an analysis row can exist without a link to a lot.
    /// </summary>
    public Guid? Fk_id_lotes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    public int? Fk_usuario { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_lote { get; set; }

    [StringLength(2000)] public string? Observaciones { get; set; }

    [ForeignKey("Fk_id_lotes")]
    [InverseProperty("Lotes_analisis")]
    public virtual Lotes? Fk_id_lotesNavigation { get; set; }

    [ForeignKey("Fk_usuario")]
    [InverseProperty("Lotes_analisis")]
    public virtual Users? Fk_usuarioNavigation { get; set; }

    [InverseProperty("Fk_lotes_analisisNavigation")]
    public virtual ICollection<Lotes_analisis_lineas> Lotes_analisis_lineas { get; set; } =
        new List<Lotes_analisis_lineas>();
}
