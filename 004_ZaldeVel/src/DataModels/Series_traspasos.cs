/*
 * EF Core entity keyed by a four-character Serie, with a description, an optional last number and
 * a Cerrada flag, plus the Traspasos rows that reference it through Fk_serieNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_traspasos
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool? Cerrada { get; set; }

    [InverseProperty("Fk_serieNavigation")]
    public virtual ICollection<Traspasos> Traspasos { get; set; } = new List<Traspasos>();
}
