/*
 * Maps a Lotes_variedades row as an EF Core entity that ties a required lote (Fk_id_lote) to an
 * article, with an optional proportion, quantity and Num_eti_desde to Num_eti_hasta range.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// The unique index lets one lote list the same article more than once only with a different range,
/// e.g. 1 to 100 and 101 to 200.
/// </summary>
[Index("Fk_id_lote", "Fk_articulo", "Num_eti_desde", "Num_eti_hasta", Name = "IX_Lotes_variedades", IsUnique = true)]
public class Lotes_variedades
{

    [Key]
    public Guid Id { get; set; }

    public Guid Fk_id_lote { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Proporcion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Lotes_variedades")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_id_lote")]
    [InverseProperty("Lotes_variedades")]
    public virtual Lotes Fk_id_loteNavigation { get; set; }
}
