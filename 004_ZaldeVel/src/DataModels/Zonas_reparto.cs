/*
 * Entity keyed by a 10-character Codigo whose Ped_venta collection lists the Ped_venta rows that
 * point at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Zonas_reparto
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    [StringLength(50)]
    public string? Dias_reparto { get; set; }

    [StringLength(500)]
    public string? codigos_postales_reparto { get; set; }

    /// <summary>
    /// InverseProperty pairs this collection with Fk_zona_repartoNavigation; the list starts empty,
    /// so it is not null on new instances.
    /// </summary>
    [InverseProperty("Fk_zona_repartoNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();
}
