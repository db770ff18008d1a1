/*
 * Maps one Movimientos_caja row for Entity Framework Core, keyed by a long Codigo rather than a
 * Guid. Terminal, Fecha and Tpv are non-nullable value types, so they always carry a value on
 * save. The four foreign keys are nullable, so each relationship is optional and its navigation
 * may be null.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Movimientos_caja
{
    [Key]
    public long Codigo { get; set; }

    public short Terminal { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    /// <summary>
    /// Holds at most one character.
    /// </summary>
    [StringLength(1)]
    public string? E_S { get; set; }

    /// <summary>
    /// decimal(20, 6) allows fourteen digits before the point and six after it.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe { get; set; }

    public bool? Cerrado_TPV { get; set; }

    public Guid? Fk_cierre_caja { get; set; }

    [StringLength(4)]
    public string? Serie_factura { get; set; }

    public long? Numero_factura { get; set; }

    [StringLength(100)]
    public string? Concepto { get; set; }

    [StringLength(50)]
    public string? Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_real { get; set; }

    [StringLength(12)]
    public string? Fk_cc_contrapartida_contable { get; set; }

    public int? Fk_forma_pago { get; set; }

    public Guid? Fk_vencimiento { get; set; }

    public bool Tpv { get; set; }

    [ForeignKey("Fk_cc_contrapartida_contable")]
    [InverseProperty("Movimientos_caja")]
    public virtual Asientos_cuentas_contables? Fk_cc_contrapartida_contableNavigation { get; set; }

    [ForeignKey("Fk_cierre_caja")]
    [InverseProperty("Movimientos_caja")]
    public virtual Cierres_caja? Fk_cierre_cajaNavigation { get; set; }

    [ForeignKey("Fk_forma_pago")]
    [InverseProperty("Movimientos_caja")]
    public virtual Formas_de_pago? Fk_forma_pagoNavigation { get; set; }

    [ForeignKey("Fk_vencimiento")]
    [InverseProperty("Movimientos_caja")]
    public virtual cartera_vencimientos? Fk_vencimientoNavigation { get; set; }
}
