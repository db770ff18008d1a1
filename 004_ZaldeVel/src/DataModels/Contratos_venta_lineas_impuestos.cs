/*
 * Maps one tax row attached to a sales contract line: a required tax code, an optional Codigo_iva
 * and ledger account, and the base, iva, irpf, recargo and total amounts with their rates. Amounts
 * are decimal(15, 6), keeping six decimals. The rates use narrower types: Valor_iva and Valor_irpf
 * hold up to 999.99, and Valor_recargo up to 999.999.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Taxes other than VAT applied to a sales contract line.
/// </summary>
public partial class Contratos_venta_lineas_impuestos
{
    [Key]
    public Guid Id { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// A short and non-nullable, so every row needs a code that exists in Impuestos, whereas
    /// Codigo_iva may be left null.
    /// </summary>
    public short Codigo_impuesto { get; set; }

    public short? Codigo_iva { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }

    public byte? Tipo_valor { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_impuesto { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_recargo { get; set; }

    /// <summary>
    /// Nullable, so a row may exist without a line. ForeignKey(nameof(fk_Id_linea)) uses this
    /// lowercase name as it stands.
    /// </summary>
    public Guid? fk_Id_linea { get; set; }

    [ForeignKey(nameof(Codigo_impuesto))]
    [InverseProperty("Contratos_venta_lineas_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    [ForeignKey(nameof(Codigo_iva))]
    [InverseProperty("Contratos_venta_lineas_impuestos")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey(nameof(Fk_cuenta_contable))]
    [InverseProperty("Contratos_venta_lineas_impuestos")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey(nameof(fk_Id_linea))]
    [InverseProperty("Contratos_venta_lineas_impuestos")]
    public virtual Contratos_venta_lineas fk_Id_lineaNavigation { get; set; }
}
