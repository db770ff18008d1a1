/*
 * EF Core entity keyed by a four-character Serie, with a description, a nullable Cerrada flag and
 * the Previsiones rows linked through SerieNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_previsiones
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public bool? Cerrada { get; set; }

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Previsiones> Previsiones { get; set; } = new List<Previsiones>();
}
