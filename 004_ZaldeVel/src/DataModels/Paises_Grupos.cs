/*
 * Maps a named group of countries with free-text notes; Id_isonum holds the member Paises, and
 * Paises.Codigo_grupo is the other side of this many-to-many link.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Paises_grupos
{
    /// <summary>
    /// (PK)
    /// </summary>
    [Key]
    public int Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    [StringLength(500)]
    public string Notas { get; set; }

    [ForeignKey("Codigo_grupo")]
    [InverseProperty("Codigo_grupo")]
    public virtual ICollection<Paises> Id_isonum { get; set; } = new List<Paises>();
}
