/*
 * Maps Alb_compra_lineas_impuestos rows for Entity Framework Core. Each row holds one
 * Codigo_impuesto's base, rates and amounts for a single Alb_compra_lineas row, which it reaches
 * through fk_Id_linea. Lookups go to Impuestos, Ivas and Asientos_cuentas_contables.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Alb_compra_lineas_impuestos_fk_Id_linea")]
public class Alb_compra_lineas_impuestos
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// fk_Id_linea is a non-nullable Guid, so every row must name a line. Several rows may share it
    /// because its index is not unique.
    /// </summary>
    public Guid fk_Id_linea { get; set; }

    /// <summary>
    /// Codigo_impuesto is non-nullable, so the Impuestos link is required, while the Codigo_iva and
    /// Fk_cuenta_contable links are optional.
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
    /// This Valor_irpf keeps two decimals, up to 999.99, whereas Valor_irpf on Alb_compra_lineas
    /// keeps three.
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
    [InverseProperty("Alb_compra_lineas_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Alb_compra_lineas_impuestos")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Alb_compra_lineas_impuestos")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Alb_compra_lineas_impuestos")]
    public virtual Alb_compra_lineas fk_Id_lineaNavigation { get; set; }
}
