/*
 * Holds per-center settings for an article, keyed by a Guid: stock minimum and maximum, cost
 * minimum and maximum, a usual warehouse and a No_permitido flag. The unique index allows at most
 * one row for each article and center pair.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// The Guid key alone would accept duplicate pairs, so only this index keeps one row per article
/// and center. Lookups by article and center can also use it.
/// </summary>
[Index("Fk_articulo", "Fk_centro", Name = "IX_Articulos_centros", IsUnique = true)]
public class Articulos_centros
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    public int? Fk_centro { get; set; }

    /// <summary>
    /// Every field here is nullable, so NULL and false are distinct values that callers must handle
    /// separately.
    /// </summary>
    public bool? No_permitido { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Estoc_minimo { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Estoc_maximo { get; set; }

    [StringLength(15)]
    public string? Fk_almacen_habitual { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Coste_minimo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Coste_maximo { get; set; }

    [ForeignKey("Fk_almacen_habitual")]
    [InverseProperty("Articulos_centros")]
    public virtual Almacenes? Fk_almacen_habitualNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Articulos_centros")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Articulos_centros")]
    public virtual Centros? Fk_centroNavigation { get; set; }
}
