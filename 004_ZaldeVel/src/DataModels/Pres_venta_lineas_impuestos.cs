/*
 * Holds one tax entry of a Pres_venta_lineas row for Entity Framework Core. Each row names a tax
 * through Codigo_impuesto and keeps its own Cantidad, rate values, base and amounts for the iva,
 * recargo and irpf columns, plus a total and an optional ledger account. It reaches its line
 * through fk_Id_linea, which matches the line's Pres_venta_lineas_impuestos collection.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Indexing fk_Id_linea lets the tax rows of a single line be fetched without scanning the table.
/// </summary>
[Index("fk_Id_linea", Name = "IX_Pres_venta_lineas_impuestos_fk_Id_linea")]
public class Pres_venta_lineas_impuestos
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// The nullable Guid makes the link optional, so a row can be saved without a parent line.
    /// </summary>
    public Guid? fk_Id_linea { get; set; }

    /// <summary>
    /// A non-nullable short, so every row must carry a Codigo_impuesto that matches an Impuestos
    /// key.
    /// </summary>
    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    public byte? Tipo_valor { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    public short? Codigo_iva { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    /// <summary>
    /// decimal(5, 2) holds up to 999.99 and only two decimals fit, so a rate such as 7.125 needs
    /// more scale than this column has.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Pres_venta_lineas_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Pres_venta_lineas_impuestos")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Pres_venta_lineas_impuestos")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Pres_venta_lineas_impuestos")]
    public virtual Pres_venta_lineas fk_Id_lineaNavigation { get; set; }
}
