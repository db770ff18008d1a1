/*
 * Maps a country row for Entity Framework Core, keyed by the short Id_isonum, with length-capped
 * code and text columns, optional coordinates and a numeric Codigo_sage. Each collection is one
 * side of a relationship, and its InverseProperty string names the navigation on the other entity
 * that points back here. Codigo_grupo pairs with Paises_grupos.Id_isonum as a many-to-many link.
 * Collections start as empty lists, so related rows can be added to a new instance without a null
 * check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Paises
{
    /// <summary>
    /// (PK)
    /// </summary>
    [Key]
    public short Id_isonum { get; set; }

    [StringLength(2)]
    public string Id_iso2 { get; set; }

    [StringLength(3)]
    public string Id_iso3 { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public string Texto_factura { get; set; }

    /// <summary>
    /// decimal(18, 15) keeps 15 digits after the point and 3 before, so values up to
    /// ±999.999999999999999 fit, which covers latitudes of ±90 and longitudes of ±180; null means
    /// no coordinate is stored.
    /// </summary>
    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Latitud { get; set; }

    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Longitud { get; set; }

    [StringLength(20)]
    public string Aux_mo { get; set; }

    public short? Codigo_sage { get; set; }

    [StringLength(50)]
    public string Identificacion_empresa1 { get; set; }

    [StringLength(50)]
    public string Identificacion_empresa2 { get; set; }

    [InverseProperty("Codigo_paisNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Fk_paisNavigation")]
    public virtual ICollection<Contacto> Contacto { get; set; } = new List<Contacto>();

    [InverseProperty("Codigo_paisNavigation")]
    public virtual ICollection<Empresas> Empresas { get; set; } = new List<Empresas>();

    [InverseProperty("Fk_pais_destino_origenNavigation")]
    public virtual ICollection<Movimientos> Movimientos { get; set; } = new List<Movimientos>();

    [InverseProperty("Codigo_paisNavigation")]
    public virtual ICollection<Municipios> Municipios { get; set; } = new List<Municipios>();

    [InverseProperty("Fk_paisNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    [InverseProperty("Codigo_paisNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_paisNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    /// <summary>
    /// The string must match the navigation property on Personas_direcciones exactly, including its
    /// lowercase first letter.
    /// </summary>
    [InverseProperty("fk_paisNavigation")]
    public virtual ICollection<Personas_direcciones> Personas_direcciones { get; set; } = new List<Personas_direcciones>();

    [InverseProperty("Fk_paisNavigation")]
    public virtual ICollection<Proyecto> Proyecto { get; set; } = new List<Proyecto>();

    [ForeignKey("Id_isonum")]
    [InverseProperty("Id_isonum")]
    public virtual ICollection<Paises_grupos> Codigo_grupo { get; set; } = new List<Paises_grupos>();
}
