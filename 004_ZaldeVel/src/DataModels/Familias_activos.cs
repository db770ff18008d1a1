/*
 * Defines an EF Core entity keyed by a Codigo of up to five characters, whose Activos collection
 * lists the rows that point to it and starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Familias_activos
{
    [Key]
    [StringLength(5)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public byte? Tipo_inmovilizado { get; set; }

    [InverseProperty("Fk_familiaNavigation")]
    public virtual ICollection<Activos> Activos { get; set; } = new List<Activos>();
}
