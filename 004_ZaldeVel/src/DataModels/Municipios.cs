/*
 * Maps one Municipios row for Entity Framework Core and exposes the tables that reference it.
 * Codigo_provincia is non-nullable, so each row must belong to a Provincias row, while the
 * Codigo_pais and Fk_comarca links are optional. The nine collection properties are the inverse
 * sides of navigation properties declared on those other classes.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Unique index, so the database rejects a second row with the same Ine value.
/// </summary>
[Index("Ine", Name = "IX_Municipios", IsUnique = true)]
public class Municipios
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(4)]
    public string Codigo_provincia { get; set; } = null!;

    public short? Codigo_pais { get; set; }

    [StringLength(6)]
    public string? Ine { get; set; }

    [StringLength(5)]
    public string? Codigo_catastral { get; set; }

    /// <summary>
    /// decimal(18, 15) keeps fifteen digits after the point and three before it, so the magnitude
    /// must stay below 1000. Longitud uses the same shape.
    /// </summary>
    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Latitud { get; set; }

    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Longitud { get; set; }

    public bool? Autorizado_siurana { get; set; }

    [StringLength(4)]
    public string? Fk_comarca { get; set; }

    [ForeignKey("Codigo_pais")]
    [InverseProperty("Municipios")]
    public virtual Paises? Codigo_paisNavigation { get; set; }

    [ForeignKey("Codigo_provincia")]
    [InverseProperty("Municipios")]
    public virtual Provincias Codigo_provinciaNavigation { get; set; } = null!;

    [ForeignKey("Fk_comarca")]
    [InverseProperty("Municipios")]
    public virtual Comarcas? Fk_comarcaNavigation { get; set; }

    /// <summary>
    /// Each InverseProperty string must match the navigation name on the other class exactly,
    /// including case, as fk_municipioNavigation below shows.
    /// </summary>
    [InverseProperty("Municipio_no_sociosNavigation")]
    public virtual ICollection<Alb_liq> Alb_liq { get; set; } = new List<Alb_liq>();

    [InverseProperty("Codigo_municipioNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Id_municipioNavigation")]
    public virtual ICollection<Codigos_postales> Codigos_postales { get; set; } = new List<Codigos_postales>();

    [InverseProperty("Codigo_municipioNavigation")]
    public virtual ICollection<Empresas> Empresas { get; set; } = new List<Empresas>();

    [InverseProperty("Codigo_municipioNavigation")]
    public virtual ICollection<Fincas> Fincas { get; set; } = new List<Fincas>();

    [InverseProperty("Fk_municipioNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    [InverseProperty("Codigo_municipioNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("fk_municipioNavigation")]
    public virtual ICollection<Personas_direcciones> Personas_direcciones { get; set; } = new List<Personas_direcciones>();

    [InverseProperty("Fk_municipioNavigation")]
    public virtual ICollection<Proyecto> Proyecto { get; set; } = new List<Proyecto>();
}
