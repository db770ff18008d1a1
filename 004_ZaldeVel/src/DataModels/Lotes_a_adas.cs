/*
 * Maps one añada entry of a lot with its proportion. Fk_id_lote is a non-nullable Guid, so every
 * row must belong to a lot, and the index serves lookups by lot.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

[Index("Fk_id_lote", Name = "IX_Lotes_añadas_Fk_id_lote")]
public class Lotes_añadas
{
    [Key]
    public Guid Id { get; set; }

    public Guid Fk_id_lote { get; set; }

    public int? Añada { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Proporcion { get; set; }

    [ForeignKey("Fk_id_lote")]
    [InverseProperty("Lotes_añadas")]
    public virtual Lotes Fk_id_loteNavigation { get; set; }
}
