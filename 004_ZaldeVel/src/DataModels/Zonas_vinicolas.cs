/*
 * Entity keyed by a 10-character Codigo with two collections, Parametros and
 * Zonas_vinicolas_campanyas. InverseProperty pairs each collection with a named navigation on the
 * other side.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Zonas_vinicolas
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Starts as an empty List, so code can add to it before any load.
    /// </summary>
    [InverseProperty("Fk_zona_vinicola_habitualNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_zonaNavigation")]
    public virtual ICollection<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas { get; set; } = new List<Zonas_vinicolas_campanyas>();
}
