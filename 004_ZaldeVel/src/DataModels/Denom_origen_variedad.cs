/*
 * Entity Framework Core entity keyed by a string Codigo of up to 10 characters, exposing the
 * Articulos and Denom_origen_variedad_limites rows that point to it.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Denom_origen_variedad
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(1000)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so a new instance can take children before it is
    /// saved.
    /// </summary>
    [InverseProperty("Fk_denom_origen_variedadNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_denom_origen_variedadNavigation")]
    public virtual ICollection<Denom_origen_variedad_limites> Denom_origen_variedad_limites { get; set; } = new List<Denom_origen_variedad_limites>();
}
