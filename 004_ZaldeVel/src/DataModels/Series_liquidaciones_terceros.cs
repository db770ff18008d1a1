/*
 * EF Core entity keyed by a four-character Serie, with a description and the
 * Liquidaciones_terceros rows that point to it through SerieNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_liquidaciones_terceros
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Liquidaciones_terceros> Liquidaciones_terceros { get; set; } = new List<Liquidaciones_terceros>();
}
