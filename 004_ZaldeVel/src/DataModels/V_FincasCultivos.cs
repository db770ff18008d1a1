/*
 * Describes a keyless, read-only row that joins finca, parcela and cultivo fields for EF Core to
 * materialize from a query: location and SIGPAC fields, planting spacing and dates, variety and
 * terrain descriptions, surfaces and person text. No instance is tracked or saved through
 * SaveChanges. Codigo, Id_finca, Ha_anejos, Id and Estado are the non-nullable members, so a NULL
 * in any of those value-type columns fails the read.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_FincasCultivos
{
    [StringLength(160)]
    public string? IdAuto { get; set; }

    [StringLength(2)]
    public string? Tipo_seccion { get; set; }

    /// <summary>
    /// These two values are double, not decimal, so products such as Marco_plantacion1 *
    /// Marco_plantacion2 carry binary rounding.
    /// </summary>
    public double? Marco_plantacion1 { get; set; }

    public double? Marco_plantacion2 { get; set; }

    public int? Num_elementos { get; set; }

    [StringLength(50)]
    public string? Pie { get; set; }

    [StringLength(50)]
    public string? Clon { get; set; }

    public bool Ha_anejos { get; set; }

    [StringLength(1000)]
    public string? Observaciones_cultivos { get; set; }

    public int Codigo { get; set; }

    /// <summary>
    /// The null! initializer only quiets the compiler's nullable warning. EF Core sets the value
    /// when it reads a row, and an instance built by hand holds null until it is assigned.
    /// </summary>
    [StringLength(20)]
    public string Id_finca { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(100)]
    public string? Paraje { get; set; }

    [StringLength(10)]
    public string? Poligono { get; set; }

    [StringLength(10)]
    public string? Parcela { get; set; }

    [StringLength(200)]
    public string? Direccion_sigpac { get; set; }

    [StringLength(10)]
    public string? Codigo_postal { get; set; }

    public Guid? Codigo_municipio { get; set; }

    [StringLength(30)]
    public string? Sigpac { get; set; }

    [StringLength(15)]
    public string? Fk_entidad { get; set; }

    public bool? Declara_DUN { get; set; }

    [StringLength(20)]
    public string? Ref_catastral_urbana { get; set; }

    [StringLength(22)]
    public string? Article { get; set; }

	/// <summary>
	/// These are date-only columns: the time part is dropped in the database and reads back as
	/// midnight. Semana_desde and Semana_hasta give a parallel range as short values.
	/// </summary>
	[Column(TypeName = "date")]
	public DateTime? Fecha_plant_desde { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_plant_hasta { get; set; }

    public short? Semana_desde { get; set; }

    public short? Semana_hasta { get; set; }

    [StringLength(403)]
    public string? NombreCompleto { get; set; }

    [StringLength(100)]
    public string? Desc_articulo_cultivo { get; set; }

    /// <summary>
    /// Id is a non-nullable Guid, but with [Keyless] EF Core does not use it as a key. IdAuto above
    /// is a separate nullable string.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(22)]
    public string? Fk_variedad { get; set; }

    [StringLength(100)]
    public string? Desc_variedad { get; set; }

    public int? Año_plantacion_finca { get; set; }

    public int? Año_plantacion_parcela { get; set; }

    public byte Estado { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_baja { get; set; }

	/// <summary>
	/// decimal(10, 4) allows six integer digits and four fractional digits, so 123456.7891 fits and
	/// 1000000 does not. The finca-level surface below widens to decimal(15, 4).
	/// </summary>
	[Column(TypeName = "decimal(10, 4)")]
	public decimal? Sup_cultivo { get; set; }

	[Column(TypeName = "decimal(10, 4)")]
	public decimal? Sup_parcela { get; set; }

	[Column(TypeName = "decimal(15, 4)")]
	public decimal? Sup_catastro_finca { get; set; }

    public bool? Cava_guarda_superior_parcela { get; set; }

    public bool? Cava_guarda_superior_finca { get; set; }

    public int? Id_parcela { get; set; }

    public int? Edad { get; set; }

    /// <summary>
    /// These have no StringLength, so the model sets no length limit. The persons' codes and names
    /// each arrive as a single string.
    /// </summary>
    public string? Codigos_persona { get; set; }

    public string? Nombres_persona { get; set; }

    [StringLength(30)]
    public string? Codigo_pv_rvc { get; set; }

    [StringLength(4)]
    public string? Fk_tipo_terreno { get; set; }

    [StringLength(50)]
    public string? Desc_tipo_terreno { get; set; }

    [StringLength(15)]
    public string? Fk_viticultor { get; set; }

    [StringLength(403)]
    public string? NombreCultivador { get; set; }

}
