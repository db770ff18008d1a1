using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace ZaldeVel.DataModels;

/// <summary>
/// Desgloses de los impuestos de las Patrones de contabilidad.
/// </summary>
public partial class Patron_lineas_impuestos
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// El Id de la línea contable a la que pertenecen los impuestos.
    /// </summary>
    public Guid? fk_Id_linea { get; set; }

    /// <summary>
    /// The tax code is required and must exist in Impuestos.
    /// </summary>
    public short Codigo_impuesto { get; set; }

    /// <summary>
    /// Es el importe/peso/etc. del artículo sobre el que se aplica el impuesto.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// El tipo de valor usado en el cálculo del impuesto. Se copia de la tabla de impuestos.
    /// </summary>
    public byte? Tipo_valor { get; set; }

    /// <summary>
    /// El valor del impuesto usado para el cáculo. Se copia de la tabla de impuestos.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_impuesto { get; set; }

    /// <summary>
    /// A tax row carries its own IVA, surcharge and IRPF amounts. It can therefore be taxed with
    /// its own IVA code.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// This code is optional, so a tax row may have no IVA.
    /// </summary>
    public short? Codigo_iva { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_recar { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recar { get; set; }

    /// <summary>
    /// Only two decimals here, while the line IRPF rate has three.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }

    /// <summary>
    /// A tax row can post to its own ledger account, which may differ from its line's account.
    /// </summary>
    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Patron_lineas_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Patron_lineas_impuestos")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Patron_lineas_impuestos")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Patron_lineas_impuestos")]
    public virtual Patron_lineas fk_Id_lineaNavigation { get; set; }
}
