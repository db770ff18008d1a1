/*
 * EF Core entity for a Series_hojas_carga row keyed by a four-character Serie, with a description,
 * an optional last number and an optional Cerrada flag. It declares no foreign keys of its own and
 * only exposes the Centros, Hoja_carga_cabecera, Parametros and Personas rows that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_hojas_carga
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool? Cerrada { get; set; }

    [InverseProperty("Fk_serie_hoja_cargaNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; } = new List<Hoja_carga_cabecera>();

    /// <summary>
    /// Parametros refers here twice, via Fk_serie_hoja_carga and Serie_hojas_carga_web, so each
    /// collection is bound to one of them by name.
    /// </summary>
    [InverseProperty("Fk_serie_hoja_cargaNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_serie_hoja_cargaNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Serie_hojas_carga_webNavigation")]
    public virtual ICollection<Parametros> ParametrosSerie_hojas_carga_webNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_serie_hoja_cargaNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
}
