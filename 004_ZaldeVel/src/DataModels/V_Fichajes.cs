/*
 * Describes one read-only row that EF Core fills from a query: date-part fields, two sets of entry
 * and exit timestamps, GPS readings for each end, time totals as integers, decimals and text, and
 * audit fields. Because the class is [Keyless], EF Core tracks no instance, so rows can be read
 * and projected but not saved back through SaveChanges. Every property is nullable except id and
 * Incidencia, so most NULL columns load without error.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_Fichajes
{
    /// <summary>
    /// Because this is Guid and not Guid?, a NULL in the column makes the read fail. With the class
    /// keyless, EF Core resolves no identity on it, so repeated values come back as separate
    /// objects.
    /// </summary>
    public Guid id { get; set; }

	/// <summary>
	/// This maps to datetime. The date-typed Fecha_entrada and Fecha_salida further down keep only
	/// the calendar day and read back with a midnight time.
	/// </summary>
	[Column(TypeName = "datetime")]
    public DateTime? FechaFiltro { get; set; }

    [StringLength(10)]
    public string? Fk_operario { get; set; }

    /// <summary>
    /// Year, month and day are separate nullable ints beside FechaFiltro, and nothing in this class
    /// keeps them in step with it.
    /// </summary>
    public int? Año { get; set; }

    public int? Mes { get; set; }

    public int? Dia { get; set; }

    [StringLength(30)]
    public string? DiaNombre { get; set; }

    [StringLength(30)]
    public string? MesNombre { get; set; }

    /// <summary>
    /// SemanaNumero is text, so sorting on it compares strings: "10" orders before "9".
    /// </summary>
    [StringLength(30)]
    public string? SemanaNumero { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_hora_entrada { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_hora_salida { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_hora_entrada_ofi { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_hora_salida_ofi { get; set; }

    public bool? Salida_obligada { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    /// <summary>
    /// A NULL in this column makes materialization throw, unlike the nullable Tipo_incidencia next
    /// to it.
    /// </summary>
    public bool Incidencia { get; set; }

    public byte? Tipo_incidencia { get; set; }

    public bool? Origen_huella { get; set; }

    [StringLength(5)]
    public string? Fk_concepto { get; set; }

    public byte? Gps_estado_e { get; set; }

	/// <summary>
	/// decimal(9, 6) keeps three integer digits and six fractional digits, so 42.123456 is held
	/// exactly and 1000.0 does not fit.
	/// </summary>
	[Column(TypeName = "decimal(9, 6)")]
	public decimal? Latitud_e { get; set; }

	[Column(TypeName = "decimal(9, 6)")]
	public decimal? Longitud_e { get; set; }

    public int? Precision_e { get; set; }

    public byte? Gps_estado_s { get; set; }

	[Column(TypeName = "decimal(9, 6)")]
	public decimal? Latitud_s { get; set; }

	[Column(TypeName = "decimal(9, 6)")]
	public decimal? Longitud_s { get; set; }

    public int? Precision_s { get; set; }

    [StringLength(200)]
    public string? Nombre { get; set; }

    [StringLength(150)]
    public string? Desc_concepto { get; set; }

    [StringLength(100)]
    public string? Desc_centro { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_entrada { get; set; }

    /// <summary>
    /// The time of day arrives as text of up to 30 characters beside the date-only Fecha_entrada,
    /// so combining the two needs parsing.
    /// </summary>
    [StringLength(30)]
    public string? Hora_entrada { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_salida { get; set; }

    [StringLength(30)]
    public string? Hora_salida { get; set; }

    /// <summary>
    /// The minute counts are int? while the hour totals are decimal(24, 6), with eighteen integer
    /// digits. This class derives neither from the other.
    /// </summary>
    public int? Minutos { get; set; }

	[Column(TypeName = "decimal(24, 6)")]
	public decimal? Horas { get; set; }

    public int? Minutos_ofi { get; set; }

	[Column(TypeName = "decimal(24, 6)")]
	public decimal? Horas_ofi { get; set; }

    public int? Minutos_efectivos { get; set; }

	[Column(TypeName = "decimal(24, 6)")]
	public decimal? Horas_efectivas { get; set; }

    public int? Minutos_ofi_efectivos { get; set; }

	[Column(TypeName = "decimal(24, 6)")]
	public decimal? Horas_ofi_efectivas { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_entrada_ofi { get; set; }

    [StringLength(30)]
    public string? Hora_entrada_ofi { get; set; }

	[Column(TypeName = "date")]
	public DateTime? Fecha_salida_ofi { get; set; }

    [StringLength(30)]
    public string? Hora_salida_ofi { get; set; }

    public bool? Supervisado { get; set; }

    [StringLength(20)]
    public string? Identificacion_operario { get; set; }

    public bool? Incidencia_historica { get; set; }

    [StringLength(50)]
    public string? Usuario_creacion { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_creacion { get; set; }

    [StringLength(50)]
    public string? Usuario_modificacion { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? Fecha_modificacion { get; set; }

    [StringLength(10)]
    public string? Fk_perfil_calculo { get; set; }

    public bool? Cerrado { get; set; }

    public byte? Origen { get; set; }

    public int? Metodo_fichaje { get; set; }

    public byte? Origen_s { get; set; }

    public int? Metodo_fichaje_s { get; set; }

    [StringLength(20)]
    public string? Maquina_e { get; set; }

    [StringLength(20)]
    public string? Maquina_s { get; set; }

    /// <summary>
    /// These are text forms of the hour totals, and no code here ties them to Horas or
    /// Horas_efectivas.
    /// </summary>
    [StringLength(30)]
    public string? Horas_txt { get; set; }

    [StringLength(30)]
    public string? Horas_efectivas_txt { get; set; }
}
