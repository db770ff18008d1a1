/*
 * Describes a keyless, read-only row of finca data joined with municipality, entity and irrigation
 * fields, which EF Core materializes and never saves back. Besides the finca's own surfaces it
 * carries sums and differences at the wider decimal(38, 4) precision. Codigo, Id_finca,
 * Tipo_agricultura, Estado and Dun are non-nullable, so a NULL in any of their value-type columns
 * fails the read.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_FincasMunicipios
{
    public int Codigo { get; set; }

    [StringLength(20)]
    public string Id_finca { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(100)]
    public string? Paraje { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_baja { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    [StringLength(10)]
    public string? Poligono { get; set; }

    [StringLength(10)]
    public string? Parcela { get; set; }

    [StringLength(200)]
    public string? Direccion_sigpac { get; set; }

    [StringLength(10)]
    public string? Codigo_postal { get; set; }

    public Guid? Codigo_municipio { get; set; }

	/// <summary>
	/// The surface columns use decimal(15, 4), which gives eleven integer digits and four
	/// fractional digits.
	/// </summary>
	[Column(TypeName = "decimal(15, 4)")]
	public decimal? Sup_catastro { get; set; }

	[Column(TypeName = "decimal(15, 4)")]
	public decimal? Sup_secano { get; set; }

	[Column(TypeName = "decimal(15, 4)")]
	public decimal? Sup_regadio { get; set; }

	/// <summary>
	/// The sums use decimal(38, 4), which leaves 34 integer digits. That is room for totals far
	/// larger than any single decimal(15, 4) value.
	/// </summary>
	[Column(TypeName = "decimal(38, 4)")]
	public decimal? Suma_sup_parcelas { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_creacion { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_modificacion { get; set; }

	/// <summary>
	/// The difference columns share the decimal(38, 4) width. This class computes none of them, and
	/// nothing here keeps them consistent with the sums.
	/// </summary>
	[Column(TypeName = "decimal(38, 4)")]
	public decimal? Dif_sup_catastro_parcela { get; set; }

	[Column(TypeName = "decimal(38, 4)")]
	public decimal? Suma_sup_personas { get; set; }

	[Column(TypeName = "decimal(38, 4)")]
	public decimal? Dif_sup_catastro_persona { get; set; }

	/// <summary>
	/// This sum keeps two decimals, decimal(38, 2), unlike the four-decimal surface sums.
	/// </summary>
	[Column(TypeName = "decimal(38, 2)")]
	public decimal? Suma_pc_particiones { get; set; }

    [StringLength(10)]
    public string? Zona_vitinicola { get; set; }

    [StringLength(30)]
    public string? Parcela_vitivinicola { get; set; }

    public byte Tipo_agricultura { get; set; }

    public byte Estado { get; set; }

    /// <summary>
    /// Unicode(false) maps this one-character string to a non-Unicode column type, and
    /// Tipo_riego_desc below is marked the same way.
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string? Secano_regadio { get; set; }

    [StringLength(30)]
    public string? Sigpac { get; set; }

    [StringLength(10)]
    public string? Recinto { get; set; }

    /// <summary>
    /// Dun is a non-nullable bool, while the other classes model Declara_DUN as bool?, so a NULL in
    /// this column fails materialization.
    /// </summary>
    public bool Dun { get; set; }

    [StringLength(15)]
    public string? Fk_entidad { get; set; }

    [StringLength(100)]
    public string? Paraje2 { get; set; }

    public byte? Estado_bodega { get; set; }

    [StringLength(30)]
    public string? Codigo_pv_rvc { get; set; }

    [StringLength(20)]
    public string? Ref_catastral_urbana { get; set; }

    public int? Año_plantacion { get; set; }

    [StringLength(100)]
    public string? DescMunicipio { get; set; }

    [StringLength(403)]
    public string? NombreCompletoEntidad { get; set; }

    [StringLength(20)]
    public string? TipoIdentificacionEntidad { get; set; }

    [StringLength(20)]
    public string? IdentificacionEntidad { get; set; }

    public bool? Cava_guarda_superior { get; set; }

    public byte? Tarifa_riego { get; set; }

    public byte? Tipo_riego { get; set; }

    [StringLength(17)]
    [Unicode(false)]
    public string? Tipo_riego_desc { get; set; }

	/// <summary>
	/// decimal(15, 3) keeps three fractional digits, for example 12345.678, unlike the four-decimal
	/// surface fields.
	/// </summary>
	[Column(TypeName = "decimal(15, 3)")]
	public decimal? Ultima_lectura_contador { get; set; }
}
