/*
 * Defines an EF Core entity for rows attached to a Fac_compra_lineas row through the indexed,
 * nullable fk_Id_linea. Each row names an Impuestos code, an optional Ivas code and an optional
 * account, and it stores its own base, rate and amount figures. Nothing here computes
 * Importe_total from the other amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Fac_compra_lineas_impuestos_fk_Id_linea")]
public class Fac_compra_lineas_impuestos
{
    [Key]
    public Guid Id { get; set; }

    public Guid? fk_Id_linea { get; set; }

    /// <summary>
    /// Codigo_impuesto is a non-nullable short, so every row must name an Impuestos row, while
    /// Codigo_iva may be left null.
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
    /// Valor_irpf here is decimal(5, 2), not the decimal(6, 3) used on Fac_compra_lineas, so a rate
    /// such as 15.125 copied from a line cannot be stored exactly here.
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
    [InverseProperty("Fac_compra_lineas_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Fac_compra_lineas_impuestos")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Fac_compra_lineas_impuestos")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Fac_compra_lineas_impuestos")]
    public virtual Fac_compra_lineas fk_Id_lineaNavigation { get; set; }
}
