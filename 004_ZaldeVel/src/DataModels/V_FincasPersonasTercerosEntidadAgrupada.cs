/*
 * Describes a keyless, read-only row of one entity and one person with a single surface total, for
 * EF Core to materialize. No finca columns appear, and Codigo is the only non-nullable member.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_FincasPersonasTercerosEntidadAgrupada
{
    public int Codigo { get; set; }

    [StringLength(15)]
    public string? Fk_entidad { get; set; }

    [StringLength(403)]
    public string? NombreCompletoEntidad { get; set; }

    [StringLength(20)]
    public string? IdentificacionEntidad { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(403)]
    public string? NombreCompleto { get; set; }

    [StringLength(20)]
    public string? IdentificacionPersona { get; set; }

    [StringLength(200)]
    public string? Nombre { get; set; }

    [StringLength(100)]
    public string? Apellido1 { get; set; }

    [StringLength(100)]
    public string? Apellido2 { get; set; }

	/// <summary>
	/// decimal(38, 4) leaves 34 integer digits, far wider than the decimal(10, 4) SuperficiePersona
	/// in V_FincasPersonasTercerosEntidad, so large totals fit.
	/// </summary>
	[Column(TypeName = "decimal(38, 4)")]
	public decimal? SuperficiePersona { get; set; }
}
