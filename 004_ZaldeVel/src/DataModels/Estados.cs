/*
 * Lookup entity keyed by a 10-character string code. Proyecto refers to it twice, once through
 * Fk_estadoNavigation and once through Fk_resultadoNavigation. That is why there are two
 * collections, each tied by InverseProperty to a different Proyecto navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Estados
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_estadoNavigation")]
    public virtual ICollection<Proyecto> ProyectoFk_estadoNavigation { get; set; } = new List<Proyecto>();

    [InverseProperty("Fk_resultadoNavigation")]
    public virtual ICollection<Proyecto> ProyectoFk_resultadoNavigation { get; set; } = new List<Proyecto>();
}
