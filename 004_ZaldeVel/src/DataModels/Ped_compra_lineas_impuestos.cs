/*
 * Stores one tax breakdown row per Guid for a line of Ped_compra_lineas, linked through
 * fk_Id_linea, which has a named index for fetching every tax row of a line. Codigo_impuesto is a
 * non-nullable short, so each row needs an Impuestos entry. The links to Ivas and to an accounting
 * account are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Ped_compra_lineas_impuestos_fk_Id_linea")]
public class Ped_compra_lineas_impuestos
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Nullable, so a tax row can be saved without a line.
    /// </summary>
    public Guid? fk_Id_linea { get; set; }

    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// Tipo_valor is a byte code in which null and 0 are different states.
    /// </summary>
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
    /// Unlike the line's Valor_irpf, which uses scale 3, this column keeps two decimals. A value of
    /// 1.125 copied from a line therefore does not fit exactly.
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
    [InverseProperty("Ped_compra_lineas_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Ped_compra_lineas_impuestos")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Ped_compra_lineas_impuestos")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Ped_compra_lineas_impuestos")]
    public virtual Ped_compra_lineas fk_Id_lineaNavigation { get; set; }
}
