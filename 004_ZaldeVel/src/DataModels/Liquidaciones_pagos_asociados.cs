using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

// Tabla que hace relacion a que liquidacion pertenece un pago realizado
//Asocia a cada vencimiento, el pago enlazando numero de pago, así como la liquidación a la que se asocia el vencimiento.
//Tabla ampliada para incluir posibilidad de enlazar un anticipo con una liquidación.Se usa en libre disposición, pues los anticipos no estan asociados a vencimientos
//Se añade un id como clave y se añade la operacion, para poder introducir multiples anticipos de diferente importe y / o iva en una liquidacion
public class Liquidaciones_pagos_asociados
{
    /// <summary>
    /// Clave de la tabla añadida
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Clave foranea de la tabla vencimientos
    /// </summary>
    public Guid? Fk_vencimiento { get; set; }

    /// <summary>
    /// Clave foranea de la tabla liquidaciones
    /// </summary>
    public long? Fk_liquidacion { get; set; }

    /// <summary>
    /// Guarda el importe añadido por la liquidacion anticipada
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe { get; set; }

    /// <summary>
    /// Series and number of the payment document; both stay null for an advance that is not tied to
    /// a maturity.
    /// </summary>
    [StringLength(4)]
    public string? Serie_pago { get; set; }

    public long? Numero_pago { get; set; }

    /// <summary>
    /// Mapped to the SQL datetime type, which carries less precision and a narrower range than
    /// DateTime.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_pago { get; set; }

    /// <summary>
    /// Separate from Serie_pago and Numero_pago; no navigation is declared here, so the link is not
    /// enforced by this mapping.
    /// </summary>
    public long? Fk_pago { get; set; }

    /// <summary>
    /// Tax figures are kept at six decimals, while Importe is rounded to two.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// Both keys are nullable, so a row may hang from a settlement, from a maturity, or from both.
    /// </summary>
    [ForeignKey("Fk_liquidacion")]
    [InverseProperty("Liquidaciones_pagos_asociados")]
    public virtual Liquidaciones? Fk_liquidacionNavigation { get; set; }

    [ForeignKey("Fk_vencimiento")]
    [InverseProperty("Liquidaciones_pagos_asociados")]
    public virtual cartera_vencimientos? Fk_vencimientoNavigation { get; set; }
}
