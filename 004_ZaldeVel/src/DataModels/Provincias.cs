/*
 * Maps a province keyed by a four-character Codigo, with an optional Fk_ccaa. It exposes the
 * Centros, Empresas, Municipios, Operarios, Personas_direcciones and Proyecto rows that reference
 * it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Provincias
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(2)]
    public string? Fk_ccaa { get; set; }

    /// <summary>
    /// Each InverseProperty must name the other class's navigation exactly, including case;
    /// Personas_direcciones uses fk_provinciaNavigation. Collections start empty, so a new province
    /// never exposes null here.
    /// </summary>
    [InverseProperty("Codigo_provinciaNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Codigo_provinciaNavigation")]
    public virtual ICollection<Empresas> Empresas { get; set; } = new List<Empresas>();

    [InverseProperty("Codigo_provinciaNavigation")]
    public virtual ICollection<Municipios> Municipios { get; set; } = new List<Municipios>();

    [InverseProperty("Fk_provinciaNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    [InverseProperty("fk_provinciaNavigation")]
    public virtual ICollection<Personas_direcciones> Personas_direcciones { get; set; } = new List<Personas_direcciones>();

    [InverseProperty("Fk_provinciaNavigation")]
    public virtual ICollection<Proyecto> Proyecto { get; set; } = new List<Proyecto>();
}
