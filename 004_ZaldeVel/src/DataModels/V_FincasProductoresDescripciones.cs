/*
 * Describes a keyless, read-only row of finca identity, location and section fields, for EF Core
 * to materialize. The related persons' codes, names and identifiers are each held as one unbounded
 * string. Codigo, Id_finca and Estado are the only non-nullable members.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_FincasProductoresDescripciones
{
    /// <summary>
    /// Id_auto is a nullable Guid, so unlike Id in V_FincasCultivos it may be absent.
    /// </summary>
    public Guid? Id_auto { get; set; }

    public int Codigo { get; set; }

    [StringLength(20)]
    public string Id_finca { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(100)]
    public string? Paraje { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_baja { get; set; }

    [StringLength(10)]
    public string? Codigo_postal { get; set; }

    [StringLength(100)]
    public string? DescMunicipio { get; set; }

    [StringLength(2)]
    public string? Tipo_seccion { get; set; }

    [StringLength(50)]
    public string? Desc_tipo_seccion { get; set; }

    [StringLength(10)]
    public string? Poligono { get; set; }

    [StringLength(10)]
    public string? Parcela { get; set; }

    public byte Estado { get; set; }

    /// <summary>
    /// These three strings have no StringLength, so the model sets no length limit, and this class
    /// does not split them into individual persons.
    /// </summary>
    public string? Codigos_persona { get; set; }

    public string? Nombres_persona { get; set; }

    public string? Identificadores_persona { get; set; }
}
