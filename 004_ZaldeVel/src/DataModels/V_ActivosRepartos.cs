/*
 * Describes one read-only row shape that EF Core fills from query results. Each row pairs
 * descriptive, account, rate, subsidy and audit columns with the id, fk_codigo_reparto, fk_activo,
 * Porcentaje and importe columns at its end. The class holds no logic and is only a carrier of
 * values. Its attributes fix each column's store type and length in EF Core's model, so they have
 * to agree with the source columns or reads can fail or lose precision.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// [Keyless] makes EF Core treat the type as query-only. It has no primary key, instances are not
/// change-tracked, and SaveChanges cannot insert, update or delete them.
/// </summary>
[Keyless]
public class V_ActivosRepartos
{
    /// <summary>
    /// StringLength sets the maximum length EF Core records for the column and that DataAnnotations
    /// validation checks. It does not trim longer values read from the database.
    /// </summary>
    [StringLength(20)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public byte? Tipo_activo { get; set; }

    [StringLength(5)]
    public string Fk_familia { get; set; }

    [StringLength(100)]
    public string Desc_familia { get; set; }

    [StringLength(6)]
    public string Serie_doc { get; set; }

    [StringLength(20)]
    public string Num_doc { get; set; }

    /// <summary>
    /// Column TypeName pins the store type to datetime instead of the provider default, so
    /// parameters and comparisons on these dates use that type.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_doc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_compra { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    /// <summary>
    /// decimal(15, 2) keeps 15 digits with 2 after the point, so the largest magnitude storable is
    /// 9999999999999.99.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_compra { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_regularizado { get; set; }

    public byte? Tipo_amortizacion { get; set; }

    [StringLength(12)]
    public string Cuenta_activo { get; set; }

    [StringLength(12)]
    public string Cuenta_amort_acumulada { get; set; }

    [StringLength(12)]
    public string Cuenta_dotacion_amort { get; set; }

    [StringLength(12)]
    public string Cuenta_beneficio_amort { get; set; }

    public int? Vida_util { get; set; }

    public byte? Horas_turno { get; set; }

    public byte? Turnos { get; set; }

    /// <summary>
    /// The three rates use decimal(5, 2), which tops out at 999.99, so no value with more than
    /// three integer digits can come from these columns.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_minima { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_maxima { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_actual { get; set; }

    /// <summary>
    /// Nullable bool, so a NULL in the source stays distinct from false.
    /// </summary>
    public bool? En_curso { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    public byte? Tipo_activo_mobiliario { get; set; }

    public byte? Tipo_activo_inmobiliario { get; set; }

    [StringLength(12)]
    public string Codigo_isin { get; set; }

    public byte? Periodo_liquidacion_intereses { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_vencimiento { get; set; }

    public byte? Tipo_calculo { get; set; }

    public short? Fk_divisa_origen { get; set; }

    /// <summary>
    /// Unlike the two-decimal amounts, these price columns keep six decimals; decimal(15, 6) allows
    /// up to 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_compra { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_nominal { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_nominal { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    public int? Numero_vencimientos { get; set; }

    public int? Fk_centro { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(4)]
    public string Fk_serie_libro { get; set; }

    public long? Fk_numero_libro { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(100)]
    public string Desc_cc_activo { get; set; }

    [StringLength(100)]
    public string Desc_cc_amort_acumulada { get; set; }

    [StringLength(100)]
    public string Desc_cc_dotacion_amort { get; set; }

    [StringLength(100)]
    public string Desc_cc_beneficio_amort { get; set; }

    /// <summary>
    /// Unicode(false) maps the column as non-Unicode text, so characters outside its code page
    /// cannot be represented in it.
    /// </summary>
    [StringLength(12)]
    [Unicode(false)]
    public string Desc_tipo_activo { get; set; }

    [StringLength(50)]
    public string Desc_divisa { get; set; }

    [StringLength(100)]
    public string Desc_empresa { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    [StringLength(28)]
    [Unicode(false)]
    public string Desc_tipo_activo_mobiliario { get; set; }

    [StringLength(22)]
    [Unicode(false)]
    public string Desc_tipo_activo_inmobiliario { get; set; }

    [StringLength(17)]
    [Unicode(false)]
    public string Desc_tipo_calculo { get; set; }

    [StringLength(20)]
    public string Fk_activo_relacionado { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_maximo_subvencionable { get; set; }

    /// <summary>
    /// decimal(7, 4) holds at most 999.9999, so a value like 12.3456 fits but anything from 1000
    /// upward does not.
    /// </summary>
    [Column(TypeName = "decimal(7, 4)")]
    public decimal? porcentaje_subvencion { get; set; }

    [StringLength(20)]
    public string Id_activo_destino_subvencion { get; set; }

    [StringLength(100)]
    public string DescActivoDestinoSubvencion { get; set; }

    [StringLength(15)]
    public string Entidad_ordenante_subvencion { get; set; }

    [StringLength(403)]
    public string DescEntidadOrdenanteSubvencion { get; set; }

    [StringLength(20)]
    public string Usuario_creacion { get; set; }

    [StringLength(20)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    /// <summary>
    /// id, fk_codigo_reparto and importe are the only non-nullable value types here. A NULL in any
    /// of those source columns makes EF Core fail while materializing the row, while every other
    /// value-type property simply becomes null.
    /// </summary>
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [StringLength(20)]
    public string fk_activo { get; set; }

    /// <summary>
    /// Porcentaje allows at most 999.99, while importe below uses decimal(15, 6), up to
    /// 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    [StringLength(100)]
    public string Desc_reparto { get; set; }

    public short? fk_tipo_reparto { get; set; }

    [StringLength(50)]
    public string Desc_tipo_reparto { get; set; }

    public int? Fk_seccion { get; set; }

    [StringLength(50)]
    public string Desc_seccion { get; set; }

    /// <summary>
    /// Properties map to columns of the same name by convention, including the ñ here and the
    /// lower-case names above. Renaming one would break the mapping unless a Column name is given.
    /// </summary>
    public int? Fk_campaña { get; set; }

    [StringLength(50)]
    public string Desc_campaña { get; set; }

    [StringLength(15)]
    public string Codigo_alralia { get; set; }
}
