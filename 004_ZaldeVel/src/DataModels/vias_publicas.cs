/*
 * Maps a code table keyed by a string of up to five characters, with collections of the Centros,
 * Empresas and Personas_direcciones rows that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Vias_publicas
/// </summary>
public class vias_publicas
{
    [Key]
    [StringLength(5)]
    public string Codigo { get; set; } = null!;

    /// <summary>
    /// Codigo and Descripcion are non-nullable strings initialised to null!, so EF Core treats them
    /// as required and a value must be set before saving.
    /// </summary>
    [StringLength(100)]
    public string Descripcion { get; set; } = null!;

    [StringLength(5)]
    public string? Codigo_sage { get; set; }

    [InverseProperty("Via_publicaNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Via_publicaNavigation")]
    public virtual ICollection<Empresas> Empresas { get; set; } = new List<Empresas>();

    [InverseProperty("Via_publicaNavigation")]
    public virtual ICollection<Personas_direcciones> Personas_direcciones { get; set; } = new List<Personas_direcciones>();
}
