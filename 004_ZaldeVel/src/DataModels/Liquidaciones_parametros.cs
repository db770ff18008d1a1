using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

/// <summary>
/// A quality parameter applied to one settlement line, keeping the original value and the adjusted
/// value together.
/// </summary>
public class Liquidaciones_parametros
{
    /// <summary>
    /// A Guid key lets the same parameter appear more than once on a line; nothing here makes
    /// Fk_parametro unique per line.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Referencia a la liquidacion principal
    /// </summary>
    public long Fk_liquidacion { get; set; }

    /// <summary>
    /// Referencia a la línea de la liquidacion principal
    /// </summary>
    public int Linea { get; set; }

    /// <summary>
    /// Id del parámetro
    /// </summary>
    public int Fk_parametro { get; set; }

    /// <summary>
    /// Guarda el valor original
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Valor_precio { get; set; }

    /// <summary>
    /// Guarda el valor modificado por el tipo de aplicación
    /// Si no se modifica es el mismo que valor_precio
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Valor { get; set; }

    /// <summary>
    /// Descripción del parámetro a aplicar
    /// </summary>
    [StringLength(200)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Defino si la aplicación es penal 1 o bonificación 0
    /// </summary>
    public byte? Penal_bonif { get; set; }

    /// <summary>
    /// Define si el parámetro es proporcional (%) a los quilos o si es un importe(€/kg)
    /// </summary>
    public byte? Quilos_importe { get; set; }

    /// <summary>
    /// Tipo de valor del campo valor
    /// </summary>
    public byte? Tipo_valor { get; set; }

    /// <summary>
    /// Tipo de aplicación
    /// </summary>
    public byte? Tipo_aplicacion { get; set; }

    /// <summary>
    /// Guarda el valor desde del parametro a aplicar
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Param_desde { get; set; }

    /// <summary>
    /// Guarda el valor hasta del parametro a aplicar
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Param_hasta { get; set; }

    /// <summary>
    /// Guarda si se aplica en quilos o en importes
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Quilos_importe_penal_bonif { get; set; }

    /// <summary>
    /// Guarda el valor del penal a aplicar
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_penal_bonif { get; set; }

    /// <summary>
    /// Limite a aplicar en la liquidacion (en kilos)
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Limite { get; set; }

    /// <summary>
    /// Coeficiente corrector a utilizar en la bonificación
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Coef_corrector { get; set; }

    /// <summary>
    /// Texto del parametro a aplicar
    /// </summary>
    [StringLength(50)]
    public string? Param_texto { get; set; }

    /// <summary>
    /// A non-nullable int key, so every row must reference an existing analysis parameter.
    /// </summary>
    [ForeignKey("Fk_parametro")]
    [InverseProperty("Liquidaciones_parametros")]
    public virtual Parametros_analisis Fk_parametroNavigation { get; set; }

    /// <summary>
    /// Composite key matching the settlement line; Linea must pair with Fk_liquidacion to find the
    /// line.
    /// </summary>
    [ForeignKey("Fk_liquidacion, Linea")]
    [InverseProperty("Liquidaciones_parametros")]
    public virtual Liquidaciones_lineas Liquidaciones_lineas { get; set; }
}
