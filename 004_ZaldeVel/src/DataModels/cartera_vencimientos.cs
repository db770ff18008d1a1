/*
 * Maps one row of the cartera_vencimientos table as an Entity Framework Core entity keyed by a
 * Guid. Scalar properties hold document identifiers, dates, amounts and nullable foreign-key
 * values. Each foreign key is paired with a navigation property through ForeignKey, and
 * InverseProperty names the matching member on the other entity, so EF Core can tell apart several
 * relationships to the same type. A row can point to another row of the same table, and four
 * collections, which start empty, expose the rows that point back here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The composite index orders its columns as document type series, then series, then number, so
/// lookups that filter on a leading prefix of these columns can use it.
/// </summary>
[Index("SerieTipoDoc", "serie_documento", "numero_documento", Name = "IX_cartera_vencimientos_Documento")]
public class cartera_vencimientos
{
    /// <summary>
    /// The Guid key has no column type override and uses the provider's default mapping.
    /// </summary>
    [Key]
    public Guid id { get; set; }

    /// <summary>
    /// numeric(1, 0) holds one digit and no fraction, so only whole values from -9 to 9 fit, or
    /// null.
    /// </summary>
    [Column(TypeName = "numeric(1, 0)")]
    public decimal? cobro_pago { get; set; }

    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    [StringLength(4)]
    public string serie_documento { get; set; }

    public long? numero_documento { get; set; }

    /// <summary>
    /// Dates use the datetime column type instead of the provider default, so values must fit that
    /// type's range.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? fecha_documento { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? fecha_vencimiento { get; set; }

    [StringLength(15)]
    public string fk_persona { get; set; }

    /// <summary>
    /// decimal(14, 5) leaves nine digits before the point and five after, so the largest value is
    /// 999999999.99999.
    /// </summary>
    [Column(TypeName = "decimal(14, 5)")]
    public decimal? Importe_original { get; set; }

    [Column(TypeName = "decimal(14, 5)")]
    public decimal? importe_cobrado { get; set; }

    [Column(TypeName = "decimal(14, 5)")]
    public decimal? importe_vencimiento { get; set; }

    public short? fk_divisa { get; set; }

    public int? fk_forma_pago { get; set; }

    public Guid? fk_pago { get; set; }

    [StringLength(500)]
    public string observaciones { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_banco_empresa { get; set; }

    /// <summary>
    /// A non-nullable bool is always stored and defaults to false on a new instance.
    /// </summary>
    public bool Cerrado { get; set; }

    public long? Fk_sepa_cabecera { get; set; }

    [StringLength(200)]
    public string Concepto { get; set; }

    public long? Fk_cuenta_cliente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_integracion_contable { get; set; }

    public int? Numero_asiento { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable_gastos { get; set; }

    [Column(TypeName = "decimal(14, 5)")]
    public decimal? Importe_gastos { get; set; }

    public bool No_contabilizar { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cobro_pago { get; set; }

    [StringLength(12)]
    public string Fk_cc_contrapartida { get; set; }

    [StringLength(12)]
    public string Fk_cc_cliente { get; set; }

    public long? Num_registro_caja { get; set; }

    public Guid? Fk_asiento_linea { get; set; }

    [StringLength(4)]
    public string Serie_fac_proveedor { get; set; }

    public long? Numero_fac_proveedor { get; set; }

    [StringLength(15)]
    public string Fk_representante { get; set; }

    [StringLength(15)]
    public string Fk_representante2 { get; set; }

    public Guid? Fk_venc_origen { get; set; }

    /// <summary>
    /// These amounts use decimal(15, 6), one more decimal place than the decimal(14, 5) amounts
    /// above, while still leaving nine integer digits.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    public short? Fk_codigo_iva { get; set; }

    public short? Fk_tipo_documentacion { get; set; }

    public int? Grupo_vencimientos { get; set; }

    [StringLength(4)]
    public string Fk_serie_pago_cuenta { get; set; }

    public long? Fk_numero_pago_cuenta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_scredit { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_ret_despues_imp { get; set; }

    [StringLength(15)]
    public string Fk_representante3 { get; set; }

    [StringLength(15)]
    public string Fk_representante4 { get; set; }

    [StringLength(15)]
    public string Fk_representante5 { get; set; }

    /// <summary>
    /// This navigation loads through Fk_asiento_linea. Because that key is nullable, the related
    /// row is optional.
    /// </summary>
    [ForeignKey("Fk_asiento_linea")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Asientos_linea Fk_asiento_lineaNavigation { get; set; }

    /// <summary>
    /// Three navigations target Asientos_cuentas_contables. Each one needs its own inverse
    /// collection name, or EF Core could not match each key to the right relationship.
    /// </summary>
    [ForeignKey("Fk_cc_cliente")]
    [InverseProperty("cartera_vencimientosFk_cc_clienteNavigation")]
    public virtual Asientos_cuentas_contables Fk_cc_clienteNavigation { get; set; }

    [ForeignKey("Fk_cc_contrapartida")]
    [InverseProperty("cartera_vencimientosFk_cc_contrapartidaNavigation")]
    public virtual Asientos_cuentas_contables Fk_cc_contrapartidaNavigation { get; set; }

    [ForeignKey("Fk_codigo_iva")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Ivas Fk_codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Cuentas_banco_empresa Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_cliente")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Personas_cuentas Fk_cuenta_clienteNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable_gastos")]
    [InverseProperty("cartera_vencimientosFk_cuenta_contable_gastosNavigation")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contable_gastosNavigation { get; set; }

    /// <summary>
    /// Personas is the target of six navigations in this class. Each one names a different inverse
    /// collection for the same reason.
    /// </summary>
    [ForeignKey("Fk_representante2")]
    [InverseProperty("cartera_vencimientosFk_representante2Navigation")]
    public virtual Personas Fk_representante2Navigation { get; set; }

    [ForeignKey("Fk_representante3")]
    [InverseProperty("cartera_vencimientosFk_representante3Navigation")]
    public virtual Personas Fk_representante3Navigation { get; set; }

    [ForeignKey("Fk_representante4")]
    [InverseProperty("cartera_vencimientosFk_representante4Navigation")]
    public virtual Personas Fk_representante4Navigation { get; set; }

    [ForeignKey("Fk_representante5")]
    [InverseProperty("cartera_vencimientosFk_representante5Navigation")]
    public virtual Personas Fk_representante5Navigation { get; set; }

    [ForeignKey("Fk_representante")]
    [InverseProperty("cartera_vencimientosFk_representanteNavigation")]
    public virtual Personas Fk_representanteNavigation { get; set; }

    [ForeignKey("Fk_sepa_cabecera")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Sepa_cabecera Fk_sepa_cabeceraNavigation { get; set; }

    [ForeignKey("Fk_tipo_documentacion")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Documentacion_tipos Fk_tipo_documentacionNavigation { get; set; }

    /// <summary>
    /// This is a self-reference: Fk_venc_origen holds the id of another row in this table, and the
    /// collection below lists the rows that point to this one.
    /// </summary>
    [ForeignKey("Fk_venc_origen")]
    [InverseProperty("InverseFk_venc_origenNavigation")]
    public virtual cartera_vencimientos Fk_venc_origenNavigation { get; set; }

    /// <summary>
    /// The two key columns are given in the order of the principal key on Pagos_cuenta, because EF
    /// Core pairs composite foreign-key properties with key properties by position.
    /// </summary>
    [ForeignKey("Fk_serie_pago_cuenta, Fk_numero_pago_cuenta")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Pagos_cuenta Pagos_cuenta { get; set; }

    [ForeignKey("fk_divisa")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Divisas fk_divisaNavigation { get; set; }

    [ForeignKey("fk_forma_pago")]
    [InverseProperty("cartera_vencimientos")]
    public virtual Formas_de_pago fk_forma_pagoNavigation { get; set; }

    [ForeignKey("fk_persona")]
    [InverseProperty("cartera_vencimientosfk_personaNavigation")]
    public virtual Personas fk_personaNavigation { get; set; }

    /// <summary>
    /// This collection is the other side of Fk_venc_origenNavigation and starts empty, so it is
    /// never null on a new instance.
    /// </summary>
    [InverseProperty("Fk_venc_origenNavigation")]
    public virtual ICollection<cartera_vencimientos> InverseFk_venc_origenNavigation { get; set; } = new List<cartera_vencimientos>();

    /// <summary>
    /// Each of these collections starts as an empty list, so code can add to them before anything
    /// is loaded.
    /// </summary>
    [InverseProperty("Fk_vencimientoNavigation")]
    public virtual ICollection<Liquidaciones_pagos_asociados> Liquidaciones_pagos_asociados { get; set; } = new List<Liquidaciones_pagos_asociados>();

    [InverseProperty("Fk_cartera_vencimientosNavigation")]
    public virtual ICollection<Movimientos_aportaciones> Movimientos_aportaciones { get; set; } = new List<Movimientos_aportaciones>();

    [InverseProperty("Fk_vencimientoNavigation")]
    public virtual ICollection<Movimientos_caja> Movimientos_caja { get; set; } = new List<Movimientos_caja>();
}
