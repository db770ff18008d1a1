/*
 * Maps one row of a rate table for Entity Framework Core. The row has a short key, decimal columns
 * with fixed SQL types, account code strings capped at 15 characters, and several optional byte
 * flags. Many document header, line and line-tax tables refer to it, and each is reached through
 * its own inverse collection. Each collection is paired by name with the navigation on the other
 * entity. One reference navigation leads to Asientos_cuentas_contables through
 * Fk_cc_contrapartida. The collections start as empty lists, so code can add to a new instance
 * without a null check; EF fills them only when they are loaded.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Ivas
{
    /// <summary>
    /// Primary key that every related table points back to. As a short it holds codes from -32768
    /// to 32767.
    /// </summary>
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// decimal(5, 2) allows five digits with two after the point, so the largest storable value is
    /// 999.99; a value of 21 is stored as 21.00. Null means nothing was recorded, which is not the
    /// same as zero.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_iva { get; set; }

    /// <summary>
    /// decimal(6, 3) keeps a third decimal, such as 0.625 or 5.200, which the (5, 2) columns beside
    /// it have no room for. Its ceiling is still 999.999.
    /// </summary>
    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Pc_re { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_irpf { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    /// <summary>
    /// These account codes are plain strings capped at 15 characters. Unlike Fk_cc_contrapartida,
    /// the model declares no relationship for them, so nothing here ties them to an account row.
    /// </summary>
    [StringLength(15)]
    public string? Cuenta_iva { get; set; }

    [StringLength(15)]
    public string? Cuenta_re { get; set; }

    [StringLength(15)]
    public string? Cuenta_irpf { get; set; }

    /// <summary>
    /// Same decimal(5, 2) shape as the other percentage columns, so 100.00 fits with three digits
    /// before the point.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_deducible { get; set; }

    [StringLength(15)]
    public string? Cuenta_no_deducible { get; set; }

    /// <summary>
    /// Clase_iva, Clase_retencion and Subclase_iva are nullable bytes, each holding 0 to 255 or
    /// null.
    /// </summary>
    public byte? Clase_iva { get; set; }

    public byte? Clase_retencion { get; set; }

    [StringLength(10)]
    public string? Aux_codigo { get; set; }

    public byte? Subclase_iva { get; set; }

    /// <summary>
    /// Also decimal(5, 2), so it tops out at 999.99 like the rate columns.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva_contable { get; set; }

    /// <summary>
    /// Foreign key behind Fk_cc_contrapartidaNavigation, capped at 12 characters. When it is null,
    /// the row has no linked account.
    /// </summary>
    [StringLength(12)]
    public string? Fk_cc_contrapartida { get; set; }

    [StringLength(1000)]
    public string? Mensaje { get; set; }

    /// <summary>
    /// Not nullable, so every row has a value, and a new instance starts as false until it is set.
    /// </summary>
    public bool Activo { get; set; }

    /// <summary>
    /// The external code columns are capped at 20 characters here, 5 for both SAP codes and 20 for
    /// the odoo code; values must fit these limits before saving.
    /// </summary>
    [StringLength(20)]
    public string? Codigo_alralia { get; set; }

    [StringLength(5)]
    public string? Codigo_impuesto_SAP { get; set; }

    [StringLength(5)]
    public string? Codigo_impuesto_SAP_no_UE { get; set; }

    [StringLength(20)]
    public string? Codigo_irpf_odoo { get; set; }

    /// <summary>
    /// Each collection is the many side of a relationship whose foreign key lives on the other
    /// entity. The InverseProperty string names that entity's navigation back to this class, so
    /// renaming Codigo_ivaNavigation there without updating these strings breaks the pairing.
    /// </summary>
    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Alb_compra_ivas> Alb_compra_ivas { get; set; } = new List<Alb_compra_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Alb_compra_lineas> Alb_compra_lineas { get; set; } = new List<Alb_compra_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos { get; set; } = new List<Alb_compra_lineas_impuestos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Alb_venta_ivas> Alb_venta_ivas { get; set; } = new List<Alb_venta_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Alb_venta_lineas> Alb_venta_lineas { get; set; } = new List<Alb_venta_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos { get; set; } = new List<Alb_venta_lineas_impuestos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Contratos_compra_ivas> Contratos_compra_ivas { get; set; } = new List<Contratos_compra_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Contratos_compra_lineas> Contratos_compra_lineas { get; set; } = new List<Contratos_compra_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos { get; set; } = new List<Contratos_compra_lineas_impuestos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Contratos_venta_ivas> Contratos_venta_ivas { get; set; } = new List<Contratos_venta_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Contratos_venta_lineas> Contratos_venta_lineas { get; set; } = new List<Contratos_venta_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos { get; set; } = new List<Contratos_venta_lineas_impuestos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Fac_compra_ivas> Fac_compra_ivas { get; set; } = new List<Fac_compra_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Fac_compra_lineas> Fac_compra_lineas { get; set; } = new List<Fac_compra_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos { get; set; } = new List<Fac_compra_lineas_impuestos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Facturas_simpl_ivas> Facturas_simpl_ivas { get; set; } = new List<Facturas_simpl_ivas>();

    /// <summary>
    /// This one pairs with Fk_codigo_ivaNavigation rather than Codigo_ivaNavigation, as does
    /// cartera_vencimientos at the end. The string must match the navigation name on that class
    /// exactly.
    /// </summary>
    [InverseProperty("Fk_codigo_ivaNavigation")]
    public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineas { get; set; } = new List<Facturas_simpl_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Facturas_venta_ivas> Facturas_venta_ivas { get; set; } = new List<Facturas_venta_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineas { get; set; } = new List<Facturas_venta_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos { get; set; } = new List<Facturas_venta_lineas_impuestos>();

    /// <summary>
    /// The only reference navigation in this class. ForeignKey ties it to Fk_cc_contrapartida
    /// above, and InverseProperty pairs it with the Ivas collection on Asientos_cuentas_contables.
    /// It is null when the key is null or the account has not been loaded.
    /// </summary>
    [ForeignKey("Fk_cc_contrapartida")]
    [InverseProperty("Ivas")]
    public virtual Asientos_cuentas_contables? Fk_cc_contrapartidaNavigation { get; set; }

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Ivas_personas_articulos> Ivas_personas_articulos { get; set; } = new List<Ivas_personas_articulos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Liquidaciones_ivas> Liquidaciones_ivas { get; set; } = new List<Liquidaciones_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Liquidaciones_lineas> Liquidaciones_lineas { get; set; } = new List<Liquidaciones_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Patron_ivas> Patron_ivas { get; set; } = new List<Patron_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Patron_lineas> Patron_lineas { get; set; } = new List<Patron_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Patron_lineas_impuestos> Patron_lineas_impuestos { get; set; } = new List<Patron_lineas_impuestos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Ped_compra_ivas> Ped_compra_ivas { get; set; } = new List<Ped_compra_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Ped_compra_lineas> Ped_compra_lineas { get; set; } = new List<Ped_compra_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos { get; set; } = new List<Ped_compra_lineas_impuestos>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Ped_venta_ivas> Ped_venta_ivas { get; set; } = new List<Ped_venta_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Ped_venta_lineas> Ped_venta_lineas { get; set; } = new List<Ped_venta_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos { get; set; } = new List<Ped_venta_lineas_impuestos>();

    /// <summary>
    /// Personas link here through Fk_iva_forzadoNavigation, so this list holds the persons reached
    /// by that navigation and not by a Codigo_iva-named one.
    /// </summary>
    [InverseProperty("Fk_iva_forzadoNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Pres_venta_ivas> Pres_venta_ivas { get; set; } = new List<Pres_venta_ivas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Pres_venta_lineas> Pres_venta_lineas { get; set; } = new List<Pres_venta_lineas>();

    [InverseProperty("Codigo_ivaNavigation")]
    public virtual ICollection<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos { get; set; } = new List<Pres_venta_lineas_impuestos>();

    [InverseProperty("Fk_codigo_ivaNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
}
