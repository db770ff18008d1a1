/*
 * Carries a Paises record as plain properties, pairing its numeric and text country codes and
 * coordinates with the set of Paises_grupos entries reached through Codigo_grupo.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

#nullable disable

namespace ZaldeVel.DataModels;
/// <summary>
///Generated from Custom Template.
///Modelo para la tabla "Paises".
/// </summary>
public partial class Paises
{
    /// <summary>
    /// The only scalar here that cannot be null, so it reads 0 until assigned.
    /// </summary>
    public short Id_isonum { get; set; }

    public short? Codigo_sage { get; set; }

    public string? Identificacion_empresa1 { get; set; }

    public string? Identificacion_empresa2 { get; set; }

    public string? Descripcion { get; set; }

    public string? Id_iso2 { get; set; }

    public string? Id_iso3 { get; set; }

    public decimal? Latitud { get; set; }

    public decimal? Longitud { get; set; }

    public string? Aux_mo { get; set; }

    public string? Texto_factura { get; set; }

    /// <summary>
    /// No initializer, so this stays null until something assigns or loads it.
    /// </summary>
    public ICollection<Paises_grupos> Codigo_grupo { get; set; }
}
