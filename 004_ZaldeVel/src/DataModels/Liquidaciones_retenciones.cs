using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

/// <summary>
/// A withholding applied to a settlement, copied from the main withholding with its own
/// description, value and booked amount.
/// </summary>
public class Liquidaciones_retenciones
{
    /// <summary>
    /// A Guid key allows several rows for the same settlement and withholding.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Referencia a la liquidacion principal
    /// </summary>
    public long Fk_liquidacion { get; set; }

    /// <summary>
    /// Referencia del id de la retención principal
    /// </summary>
    public Guid Fk_retencion { get; set; }

    /// <summary>
    /// Descripción de la retención
    /// </summary>
    [StringLength(200)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Guarda el tipo de valor a aplicar
    /// (Fijo – Referencia)
    /// </summary>
    public byte Tipo_valor { get; set; }

    /// <summary>
    /// Guarda el valor modificado por el tipo de aplicación
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Valor { get; set; }

    /// <summary>
    /// Guarda el tipo de aplicación (según se aplique un cálculo sobre la liquidación o retención
    /// </summary>
    public byte Tipo_aplicacion { get; set; }

    /// <summary>
    /// Guarda si debe computar la liquidación como capital social o no
    /// </summary>
    public bool Capital_social { get; set; }

    /// <summary>
    /// Guarda la cuenta contable de Tráfico a usar
    /// </summary>
    [StringLength(12)]
    public string? Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Guarda el importe de la retención aplicada en la liquidación
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal Importe_retencion { get; set; }

    /// <summary>
    /// Guarda el codigo de la retención
    /// </summary>
    [StringLength(20)]
    public string? Codigo_retencion { get; set; }

    /// <summary>
    /// Guarda la fecha de contabilización de la retención
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_contabilizacion { get; set; }

    /// <summary>
    /// Optional ledger account; a null value leaves the navigation empty.
    /// </summary>
    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Liquidaciones_retenciones")]
    public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }

    /// <summary>
    /// Required: the key is not nullable and the navigation is declared non-null.
    /// </summary>
    [ForeignKey("Fk_liquidacion")]
    [InverseProperty("Liquidaciones_retenciones")]
    public virtual Liquidaciones Fk_liquidacionNavigation { get; set; } = null!;

    /// <summary>
    /// Required link to the main withholding definition this row was taken from.
    /// </summary>
    [ForeignKey("Fk_retencion")]
    [InverseProperty("Liquidaciones_retenciones")]
    public virtual Retenciones Fk_retencionNavigation { get; set; } = null!;

    /// <summary>
    /// Contribution movements produced from this withholding, which are reached through this row.
    /// </summary>
    [InverseProperty("Fk_liquidaciones_retencionesNavigation")]
    public virtual ICollection<Movimientos_aportaciones> Movimientos_aportaciones { get; set; } =
        new List<Movimientos_aportaciones>();
}
