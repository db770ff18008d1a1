/*
 * Maps one row of the Contratos_compra_lineas_impuestos collection of a line, as an Entity
 * Framework Core entity. fk_Id_linea joins the row to its Contratos_compra_lineas and is indexed,
 * so all rows of one line load together. Codigo_impuesto, Codigo_iva and Fk_cuenta_contable link
 * the row to Impuestos, Ivas and Asientos_cuentas_contables.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Contratos_compra_lineas_impuestos_fk_Id_linea")]
public partial class Contratos_compra_lineas_impuestos
{
    [Key] 
    public Guid Id { get; set; }

    /// <summary>
    /// fk_Id_linea is nullable, so the link to the line is optional. When a line is deleted, EF
    /// Core's default for optional relationships is to clear this column on tracked rows rather
    /// than delete them.
    /// </summary>
    public Guid? fk_Id_linea { get; set; }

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

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Codigo_impuesto is a non-nullable short, so this relationship is required. The null!
    /// initializer only quiets nullable warnings; the property stays null until EF Core loads or
    /// sets it.
    /// </summary>
    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Contratos_compra_lineas_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; } = null!;

    /// <summary>
    /// Codigo_iva is nullable, so a row may have no Ivas link even though its Codigo_impuesto link
    /// is required.
    /// </summary>
    [ForeignKey("Codigo_iva")]
    [InverseProperty("Contratos_compra_lineas_impuestos")]
    public virtual Ivas? Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Contratos_compra_lineas_impuestos")]
    public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Contratos_compra_lineas_impuestos")]
    public virtual Contratos_compra_lineas? fk_Id_lineaNavigation { get; set; }
}
