/*
 * Describes a wide, flat row of codes, dates, amounts, account numbers and rates, with text
 * columns alongside several of the code columns. The class is marked Keyless, so EF Core can query
 * it but does not track its instances or save changes back, and it cannot be looked up by key.
 * None of its Fk_ columns has a navigation, so related entities must be loaded through their own
 * sets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// V_Activos
/// </summary>
[Keyless]
public class V_Activos
{
    /// <summary>
    /// Codigo is not a key here, and nothing in this type requires it to be unique or non-null, so
    /// it cannot be relied on to identify a single row.
    /// </summary>
    [StringLength(20)]
    public string? Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// The byte columns here are nullable bytes, so each holds either null or a value from 0 to
    /// 255.
    /// </summary>
    public byte? Tipo_activo { get; set; }

    [StringLength(5)]
    public string? Fk_familia { get; set; }

    [StringLength(100)]
    public string? Desc_familia { get; set; }

    [StringLength(6)]
    public string? Serie_doc { get; set; }

    [StringLength(20)]
    public string? Num_doc { get; set; }

    /// <summary>
    /// The datetime column type carries no time zone and has a resolution of about 3 milliseconds.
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
    /// decimal(15, 2) leaves 13 integer digits, so the largest amount is 9999999999999.99.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_compra { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_regularizado { get; set; }

    public byte? Tipo_amortizacion { get; set; }

    [StringLength(12)]
    public string? Cuenta_activo { get; set; }

    [StringLength(12)]
    public string? Cuenta_amort_acumulada { get; set; }

    [StringLength(12)]
    public string? Cuenta_dotacion_amort { get; set; }

    [StringLength(12)]
    public string? Cuenta_beneficio_amort { get; set; }

    public int? Vida_util { get; set; }

    public byte? Horas_turno { get; set; }

    public byte? Turnos { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99, so each of the three rate columns has three integer
    /// digits and two decimals.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_minima { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_maxima { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_actual { get; set; }

    /// <summary>
    /// En_curso is a non-nullable bool, so a null in the source column makes materialization fail
    /// rather than map to false.
    /// </summary>
    public bool En_curso { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    /// <summary>
    /// Tags has no length attribute, so it maps to an unbounded string column.
    /// </summary>
    public string? Tags { get; set; }

    public byte[]? Bloqueo { get; set; }

    public byte? Tipo_activo_mobiliario { get; set; }

    public byte? Tipo_activo_inmobiliario { get; set; }

    [StringLength(12)]
    public string? Codigo_isin { get; set; }

    public byte? Periodo_liquidacion_intereses { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_vencimiento { get; set; }

    public byte? Tipo_calculo { get; set; }

    public short? Fk_divisa_origen { get; set; }

    /// <summary>
    /// The prices keep six decimals in decimal(15, 6), leaving nine integer digits, for a maximum
    /// of 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_compra { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_nominal { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_nominal { get; set; }

    /// <summary>
    /// These four totals use decimal(38, 2), which leaves 36 integer digits. System.Decimal holds
    /// at most 28 to 29 significant digits, so only values within that range can be read into these
    /// properties.
    /// </summary>
    [Column(TypeName = "decimal(38, 2)")]
    public decimal? Importe_rev96 { get; set; }

    [Column(TypeName = "decimal(38, 2)")]
    public decimal? Importe_amortizacion_rev96 { get; set; }

    [Column(TypeName = "decimal(38, 2)")]
    public decimal? Importe_amortizado { get; set; }

    [Column(TypeName = "decimal(38, 2)")]
    public decimal? Importe_pendiente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? F_ultima_amortizacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? F_primera_amortizacion { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public int? Numero_vencimientos { get; set; }

    public int? Fk_centro { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(4)]
    public string? Fk_serie_libro { get; set; }

    public long? Fk_numero_libro { get; set; }

    [StringLength(403)]
    public string? NombreCompleto { get; set; }

    [StringLength(100)]
    public string? Desc_cc_activo { get; set; }

    [StringLength(100)]
    public string? Desc_cc_amort_acumulada { get; set; }

    [StringLength(100)]
    public string? Desc_cc_dotacion_amort { get; set; }

    [StringLength(100)]
    public string? Desc_cc_beneficio_amort { get; set; }

    /// <summary>
    /// These Desc_tipo_* columns are non-Unicode, with short maximum lengths of 12, 28, 22 and 17,
    /// while the other descriptions are Unicode.
    /// </summary>
    [StringLength(12)]
    [Unicode(false)]
    public string? Desc_tipo_activo { get; set; }

    [StringLength(50)]
    public string? Desc_divisa { get; set; }

    [StringLength(100)]
    public string? Desc_empresa { get; set; }

    [StringLength(100)]
    public string? Desc_centro { get; set; }

    [StringLength(28)]
    [Unicode(false)]
    public string? Desc_tipo_activo_mobiliario { get; set; }

    [StringLength(22)]
    [Unicode(false)]
    public string? Desc_tipo_activo_inmobiliario { get; set; }

    [StringLength(17)]
    [Unicode(false)]
    public string? Desc_tipo_calculo { get; set; }

    [StringLength(20)]
    public string? Fk_activo_relacionado { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_maximo_subvencionable { get; set; }

    /// <summary>
    /// decimal(7, 4) allows values up to 999.9999 with four decimals, for example 12.3456.
    /// </summary>
    [Column(TypeName = "decimal(7, 4)")]
    public decimal? porcentaje_subvencion { get; set; }

    [StringLength(20)]
    public string? Id_activo_destino_subvencion { get; set; }

    [StringLength(100)]
    public string? DescActivoDestinoSubvencion { get; set; }

    [StringLength(15)]
    public string? Entidad_ordenante_subvencion { get; set; }

    [StringLength(403)]
    public string? DescEntidadOrdenanteSubvencion { get; set; }

    [StringLength(20)]
    public string? Usuario_creacion { get; set; }

    [StringLength(20)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_venta { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_cta_1111 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_beneficio_perdida { get; set; }
}
