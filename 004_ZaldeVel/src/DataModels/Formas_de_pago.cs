/*
 * Maps one row of a payment-method table for Entity Framework Core. Most members are scalar
 * columns with length or decimal-precision annotations, including twelve numbered pairs of a short
 * value and a decimal(5, 2) value. It also has four single-reference navigations resolved through
 * string foreign keys, and inverse collections for the entity types that reference a row. EF reads
 * the attributes to build the model, so any name written inside ForeignKey or InverseProperty must
 * match the property it names. The class holds no logic; all behaviour comes from how EF loads,
 * tracks and saves it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Formas_de_pago
{
    /// <summary>
    /// Primary key; the foreign keys on the referencing entities behind the collections below match
    /// against this value.
    /// </summary>
    [Key]
    public int Codigo { get; set; }

    /// <summary>
    /// StringLength sets the column's maximum length in the EF model and fails DataAnnotations
    /// validation above 100 characters; null is allowed.
    /// </summary>
    [StringLength(100)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// byte? limits the stored value to 0–255, and null stays distinct from zero.
    /// </summary>
    public byte? Numero_vencimientos { get; set; }

    public bool? Dias_al_1_vencimiento { get; set; }

    public byte? Dias_meses { get; set; }

    public bool? Venc_1_final_mes { get; set; }

    public bool? Periodo_proporcional { get; set; }

    /// <summary>
    /// decimal(3, 0) keeps whole numbers only, with at most three digits, so the range is -999 to
    /// 999.
    /// </summary>
    [Column(TypeName = "decimal(3, 0)")]
    public decimal? Cadencia_vencimientos { get; set; }

    public bool? Importes_proporcionales { get; set; }

    public bool? Integrar_agrobanc { get; set; }

    public bool? Efectivo { get; set; }

    public bool? No_dias_cli_prov { get; set; }

    public byte? Accion_cierre_tiquet_tpv { get; set; }

    public bool? Abrir_cajon { get; set; }

    public bool? Habilitar_tpv { get; set; }

    /// <summary>
    /// decimal(5, 2) allows three integer digits and two decimals, giving values up to 999.99 in
    /// magnitude.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc_extra_pc { get; set; }

    /// <summary>
    /// First of twelve numbered slots, Venc1 to Venc12, each a nullable short with a matching
    /// decimal(5, 2) _pc column; adding another slot needs both a new property pair and matching
    /// database columns.
    /// </summary>
    public short? Venc1 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc1_pc { get; set; }

    public short? Venc2 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc2_pc { get; set; }

    public short? Venc3 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc3_pc { get; set; }

    public short? Venc4 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc4_pc { get; set; }

    public short? Venc5 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc5_pc { get; set; }

    public short? Venc6 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc6_pc { get; set; }

    public short? Venc7 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc7_pc { get; set; }

    public short? Venc8 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc8_pc { get; set; }

    public short? Venc9 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc9_pc { get; set; }

    public short? Venc10 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc10_pc { get; set; }

    public short? Venc11 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc11_pc { get; set; }

    public short? Venc12 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Venc12_pc { get; set; }

    /// <summary>
    /// Foreign key column for Contrapartida_cobrosNavigation; when not null, its value must equal
    /// the key of an existing Asientos_cuentas_contables row or the save fails on the constraint.
    /// </summary>
    [StringLength(12)]
    public string? Contrapartida_cobros { get; set; }

    [StringLength(12)]
    public string? Contrapartida_pagos { get; set; }

    [StringLength(2)]
    public string? Codigo_efactura { get; set; }

    public bool? Vencimientos_final_mes { get; set; }

    [StringLength(2)]
    public string? Aux_codigo { get; set; }

    /// <summary>
    /// Non-nullable, so unlike the bool? flags it cannot hold null; a new instance saves false
    /// unless it is set.
    /// </summary>
    public bool Cobrado { get; set; }

    /// <summary>
    /// Foreign key column for Fk_cuenta_empresaNavigation, limited to 12 characters.
    /// </summary>
    [StringLength(12)]
    public string? Fk_cuenta_empresa { get; set; }

    public bool Recoger_banco_cliente { get; set; }

    public bool Efectos_pendientes { get; set; }

    public bool? Calculo_vales_sorteo { get; set; }

    [StringLength(255)]
    public string? Texto_relacion_codigo { get; set; }

    public bool? Recoger_banco_empresa { get; set; }

    public bool? Firma_digital_tpv { get; set; }

    public bool? Maquina_automatica_efectivo { get; set; }

    /// <summary>
    /// Foreign key column for Fk_serie_alb_venta_tpvNavigation, limited to 4 characters.
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_alb_venta_tpv { get; set; }

    public bool? Monedero { get; set; }

    public bool? Tpv_marcar_gen_fac_venta { get; set; }

    public bool? Tpv_marcar_imp_alternativa { get; set; }

    [StringLength(20)]
    public string? Codigo_icg { get; set; }

    public bool? Otros_movs_no_caja { get; set; }

    public bool? Tpv_albaran_factura_defecto { get; set; }

    public bool? Datafono_activado { get; set; }

    [StringLength(30)]
    public string? EDI_forma_pago { get; set; }

    [StringLength(5)]
    public string? Via_pago_SAP { get; set; }

    [StringLength(255)]
    public string? Texto_payway { get; set; }

    public bool? Tarjeta { get; set; }

    [StringLength(12)]
    public string? Cuenta_gasto_comisiones { get; set; }

    /// <summary>
    /// Contrapartida_cobros and Contrapartida_pagos both point at Asientos_cuentas_contables, so
    /// ForeignKey pins each navigation to its own column and InverseProperty pairs it with its own
    /// collection on that class; without both, EF Core cannot tell the two relationships apart.
    /// </summary>
    [ForeignKey("Contrapartida_cobros")]
    [InverseProperty("Formas_de_pagoContrapartida_cobrosNavigation")]
    public virtual Asientos_cuentas_contables? Contrapartida_cobrosNavigation { get; set; }

    [ForeignKey("Contrapartida_pagos")]
    [InverseProperty("Formas_de_pagoContrapartida_pagosNavigation")]
    public virtual Asientos_cuentas_contables? Contrapartida_pagosNavigation { get; set; }

    /// <summary>
    /// The navigation is null when Fk_cuenta_empresa is null or when the related row was not loaded
    /// with this one.
    /// </summary>
    [ForeignKey("Fk_cuenta_empresa")]
    [InverseProperty("Formas_de_pago")]
    public virtual Cuentas_banco_empresa? Fk_cuenta_empresaNavigation { get; set; }

    [ForeignKey("Fk_serie_alb_venta_tpv")]
    [InverseProperty("Formas_de_pago")]
    public virtual Series_albaranes_venta? Fk_serie_alb_venta_tpvNavigation { get; set; }

    /// <summary>
    /// Collections start as empty lists, so a new instance can be added to without a null check;
    /// virtual lets EF Core override them with lazy-loading proxies when that feature is enabled.
    /// </summary>
    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_venta { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

    [InverseProperty("Fk_forma_pagoNavigation")]
    public virtual ICollection<Facturas_simpl_formas_pago> Facturas_simpl_formas_pago { get; set; } = new List<Facturas_simpl_formas_pago>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_forma_pagoNavigation")]
    public virtual ICollection<Facturas_venta_fp> Facturas_venta_fp { get; set; } = new List<Facturas_venta_fp>();

    [InverseProperty("Fk_forma_pagoNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_forma_pagoNavigation")]
    public virtual ICollection<Movimientos_caja> Movimientos_caja { get; set; } = new List<Movimientos_caja>();

    /// <summary>
    /// Four collections of Parametros, one per foreign key that Parametros holds to this class;
    /// each InverseProperty names the navigation on Parametros it mirrors, and renaming that
    /// navigation breaks the model.
    /// </summary>
    [InverseProperty("Fk_forma_pago_tpvNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_forma_pago_tpvNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_tpv_fp_multipleNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tpv_fp_multipleNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Vd_forma_pago_importesNavigation")]
    public virtual ICollection<Parametros> ParametrosVd_forma_pago_importesNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Vd_fp_habitualNavigation")]
    public virtual ICollection<Parametros> ParametrosVd_fp_habitualNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Patron> Patron { get; set; } = new List<Patron>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

    [InverseProperty("Forma_pago_TPVNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    [InverseProperty("Fk_forma_pago_ventaNavigation")]
    public virtual ICollection<Personas_empresas> Personas_empresas { get; set; } = new List<Personas_empresas>();

    [InverseProperty("Forma_pagoNavigation")]
    public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();

    /// <summary>
    /// This inverse name starts in lowercase; InverseProperty matches names exactly, so it must
    /// keep the casing used on cartera_vencimientos.
    /// </summary>
    [InverseProperty("fk_forma_pagoNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
}
