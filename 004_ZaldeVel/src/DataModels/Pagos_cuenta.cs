/*
 * Maps a payment record identified within a series by Fk_serie plus Numero and addressed to a
 * person in Personas. It carries amount columns, withholding settings, split and percentage
 * values, and accounting-integration fields. Navigations reach the series, person, currency,
 * section, campaign, document mailbox and integrated account. cartera_vencimientos rows point back
 * through their Pagos_cuenta navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// A unique index, so saving a second row with the same Fk_serie and Numero fails. In EF Core this
/// surfaces as a DbUpdateException from SaveChanges. Numero is not generated, so the caller picks
/// it.
/// </summary>
[Index("Fk_serie", "Numero", Name = "IX_Pagos_cuenta", IsUnique = true)]
public class Pagos_cuenta
{
    /// <summary>
    /// EF Core maps a long key as an identity column by convention. The database assigns the value
    /// on insert, and the property is set after SaveChanges.
    /// </summary>
    [Key]
    public long Id { get; set; }

    [StringLength(4)]
    public string Fk_serie { get; set; }

    public long Numero { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_pago { get; set; }

    /// <summary>
    /// The four non-nullable amounts default to 0 when not set. decimal(15, 6) leaves nine integer
    /// digits, up to 999,999,999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_base { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_total { get; set; }

    [StringLength(100)]
    public string Texto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_pagar { get; set; }

    /// <summary>
    /// A date column rather than datetime, so any time of day is dropped when stored.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_integracion { get; set; }

    /// <summary>
    /// Twelve characters, matching the key of Asientos_cuentas_contables. A null value means the
    /// row has no integrated account.
    /// </summary>
    [StringLength(12)]
    public string Fk_c_contable_integrada { get; set; }

    public short? Contador { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99, and Pc_pago uses the same type. A larger value fails
    /// when saving.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    public byte? Regimen_ss { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_pago { get; set; }

    /// <summary>
    /// A nullable short with no range set in the model, so zero or negative counts are not rejected
    /// here.
    /// </summary>
    public short? Num_pagos_dividir { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    public int? Fk_buzon_documentos { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_ret_despues_imp { get; set; }

    public int? Fk_seccion { get; set; }

    public int? Fk_campanya { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultima_liq_prov { get; set; }

    /// <summary>
    /// Unlike the other amounts, this column and Imp_pagos_anteriores keep only two decimal places.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Imp_total_liq_prov { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Imp_pagos_anteriores { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    public byte? Tipo { get; set; }

    /// <summary>
    /// A nullable short matching the Divisas key. A null value leaves the currency navigation
    /// empty.
    /// </summary>
    public short? Fk_divisa { get; set; }

    public short? Tipo_liquidacion { get; set; }

    [ForeignKey("Fk_buzon_documentos")]
    [InverseProperty("Pagos_cuenta")]
    public virtual buzon_documento Fk_buzon_documentosNavigation { get; set; }

    [ForeignKey("Fk_c_contable_integrada")]
    [InverseProperty("Pagos_cuenta")]
    public virtual Asientos_cuentas_contables Fk_c_contable_integradaNavigation { get; set; }

    [ForeignKey("Fk_campanya")]
    [InverseProperty("Pagos_cuenta")]
    public virtual Campañas Fk_campanyaNavigation { get; set; }

    [ForeignKey("Fk_divisa")]
    [InverseProperty("Pagos_cuenta")]
    public virtual Divisas Fk_divisaNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Pagos_cuenta")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Pagos_cuenta")]
    public virtual Secciones Fk_seccionNavigation { get; set; }

    [ForeignKey("Fk_serie")]
    [InverseProperty("Pagos_cuenta")]
    public virtual Series_documentos_pago Fk_serieNavigation { get; set; }

    /// <summary>
    /// The collection starts empty and is filled only when loaded. InverseProperty("Pagos_cuenta")
    /// names the navigation on cartera_vencimientos that points back here.
    /// </summary>
    [InverseProperty("Pagos_cuenta")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
}
