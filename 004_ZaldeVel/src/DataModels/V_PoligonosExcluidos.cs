/*
 * Read-only EF Core row with a polygon code, description and cadastral code. [Keyless] stops Id
 * from acting as a key.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PoligonosExcluidos
{
    /// <summary>
    /// Non-nullable Guid, so a NULL Id makes materialization throw.
    /// </summary>
    public Guid Id { get; set; }
    [StringLength(5)]
    public string Poligono { get; set; }
    [StringLength(100)]
    public string Descripcion { get; set; }
    [StringLength(5)]
    public string Codigo_catastral { get; set; }
}
