/*
 * Maps an Impuestos row keyed by a short Codigo, holding a decimal Valor_impuesto, nullable flags,
 * and account and group keys in Fk_*_compras and Fk_*_ventas pairs. Each collection holds the rows
 * whose Codigo_impuestoNavigation points back here, mostly pairs of header and line tables such as
 * Alb_venta_impuestos and Alb_venta_lineas_impuestos, plus Articulos_impuestos. The account and
 * group pairs each resolve to one target type through two separately named inverse collections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Impuestos
{
    /// <summary>
    /// Being a short, the key ranges from -32768 to 32767.
    /// </summary>
    [Key]
    public short Codigo { get; set; }
    [StringLength(50)]
    public string Descripcion { get; set; }
    /// <summary>
    /// Tipo_impuesto is a short like Impuestos_tipos.Codigo, but this class declares no navigation
    /// or ForeignKey attribute for it.
    /// </summary>
    public short? Tipo_impuesto { get; set; }
    public byte? Tipo_valor { get; set; }
    /// <summary>
    /// Six decimals let values such as 21.5 or 0.012345 be stored exactly, with nine integer digits
    /// left before the point.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_impuesto { get; set; }
    /// <summary>
    /// These nullable bools have three states, so code reading them has to treat null separately
    /// from false.
    /// </summary>
    public bool? Repercutir_total_documento { get; set; }
    [StringLength(10)]
    public string Id_ecoembes { get; set; }
    public bool? No_imprimir_en_documentos { get; set; }
    public short? Fk_grupo_iva_compras { get; set; }
    public short? Fk_grupo_iva_ventas { get; set; }
    [StringLength(12)]
    public string Fk_cuenta_compras { get; set; }
    [StringLength(12)]
    public string Fk_cuenta_ventas { get; set; }
    /// <summary>
    /// Each collection is the inverse of a Codigo_impuestoNavigation property on the child type, so
    /// that name has to stay identical on every child for EF Core to pair the two ends.
    /// </summary>
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Alb_compra_impuestos> Alb_compra_impuestos { get; set; } = new List<Alb_compra_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos { get; set; } = new List<Alb_compra_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Alb_venta_impuestos> Alb_venta_impuestos { get; set; } = new List<Alb_venta_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos { get; set; } = new List<Alb_venta_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Articulos_impuestos> Articulos_impuestos { get; set; } = new List<Articulos_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Contratos_compra_impuestos> Contratos_compra_impuestos { get; set; } = new List<Contratos_compra_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos { get; set; } = new List<Contratos_compra_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Contratos_venta_impuestos> Contratos_venta_impuestos { get; set; } = new List<Contratos_venta_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos { get; set; } = new List<Contratos_venta_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Fac_compra_impuestos> Fac_compra_impuestos { get; set; } = new List<Fac_compra_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos { get; set; } = new List<Fac_compra_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Facturas_venta_impuestos> Facturas_venta_impuestos { get; set; } = new List<Facturas_venta_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos { get; set; } = new List<Facturas_venta_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Patron_impuestos> Patron_impuestos { get; set; } = new List<Patron_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Patron_lineas_impuestos> Patron_lineas_impuestos { get; set; } = new List<Patron_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Ped_compra_impuestos> Ped_compra_impuestos { get; set; } = new List<Ped_compra_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos { get; set; } = new List<Ped_compra_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Ped_venta_impuestos> Ped_venta_impuestos { get; set; } = new List<Ped_venta_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos { get; set; } = new List<Ped_venta_lineas_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Pres_venta_impuestos> Pres_venta_impuestos { get; set; } = new List<Pres_venta_impuestos>();
    [InverseProperty("Codigo_impuestoNavigation")]
    public virtual ICollection<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos { get; set; } = new List<Pres_venta_lineas_impuestos>();
    /// <summary>
    /// Both account links are 12-character strings into Asientos_cuentas_contables, one by
    /// Fk_cuenta_compras and one by Fk_cuenta_ventas, separated by distinct InverseProperty names.
    /// </summary>
    [ForeignKey("Fk_cuenta_compras")]
    [InverseProperty("ImpuestosFk_cuenta_comprasNavigation")]
    public virtual Asientos_cuentas_contables Fk_cuenta_comprasNavigation { get; set; }
    [ForeignKey("Fk_cuenta_ventas")]
    [InverseProperty("ImpuestosFk_cuenta_ventasNavigation")]
    public virtual Asientos_cuentas_contables Fk_cuenta_ventasNavigation { get; set; }
    /// <summary>
    /// The same pairing holds for the short Fk_grupo_iva_compras and Fk_grupo_iva_ventas keys into
    /// Ivas_grupos_articulos.
    /// </summary>
    [ForeignKey("Fk_grupo_iva_compras")]
    [InverseProperty("ImpuestosFk_grupo_iva_comprasNavigation")]
    public virtual Ivas_grupos_articulos Fk_grupo_iva_comprasNavigation { get; set; }
    [ForeignKey("Fk_grupo_iva_ventas")]
    [InverseProperty("ImpuestosFk_grupo_iva_ventasNavigation")]
    public virtual Ivas_grupos_articulos Fk_grupo_iva_ventasNavigation { get; set; }
}
