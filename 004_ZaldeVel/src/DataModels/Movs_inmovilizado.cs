/*
 * Maps one Movs_inmovilizado row for Entity Framework Core and links it to its company, centre,
 * activo, movement type, accounting entry and three ledger accounts. Every foreign key is
 * nullable, so each of these links is optional. The row also exposes the
 * Movs_inmovilizado_repartos rows that point back at it through fk_mov_inmovilizado.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Movs_inmovilizado
{
    [Key]
    public Guid Id { get; set; }

    public int? Fk_empresa { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(4)]
    public string? SerieTipoDoc { get; set; }

    [StringLength(10)]
    public string? Fk_tipo_mov { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(20)]
    public string? Fk_activo { get; set; }

    /// <summary>
    /// Three keys reference Asientos_cuentas_contables. Each InverseProperty below names a distinct
    /// collection on that class, which EF Core needs to tell the three relationships apart rather
    /// than report them as ambiguous.
    /// </summary>
    [StringLength(12)]
    public string? Fk_cc_activo { get; set; }

    [StringLength(12)]
    public string? Fk_cc_amort_acumulada { get; set; }

    [StringLength(12)]
    public string? Fk_cc_dotacion_amort { get; set; }

    /// <summary>
    /// decimal(20, 2) keeps two decimals and eighteen integer digits. Base_amortizacion uses the
    /// same shape.
    /// </summary>
    [Column(TypeName = "decimal(20, 2)")]
    public decimal? Importe { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_integracion { get; set; }

    public long? Numero { get; set; }

    [StringLength(1)]
    public string? E_S { get; set; }

    public int? Linea { get; set; }

    [Column(TypeName = "decimal(20, 2)")]
    public decimal? Base_amortizacion { get; set; }

    /// <summary>
    /// decimal(5, 2) caps the value at 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_amortizacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_contabilizacion { get; set; }

    [StringLength(20)]
    public string? Usuario_contabilizacion { get; set; }

    public Guid? Fk_asiento_contabilizacion { get; set; }

    [ForeignKey("Fk_activo")]
    [InverseProperty("Movs_inmovilizado")]
    public virtual Activos? Fk_activoNavigation { get; set; }

    [ForeignKey("Fk_asiento_contabilizacion")]
    [InverseProperty("Movs_inmovilizado")]
    public virtual Asientos_cabecera? Fk_asiento_contabilizacionNavigation { get; set; }

    [ForeignKey("Fk_cc_activo")]
    [InverseProperty("Movs_inmovilizadoFk_cc_activoNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_activoNavigation { get; set; }

    [ForeignKey("Fk_cc_amort_acumulada")]
    [InverseProperty("Movs_inmovilizadoFk_cc_amort_acumuladaNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_amort_acumuladaNavigation { get; set; }

    [ForeignKey("Fk_cc_dotacion_amort")]
    [InverseProperty("Movs_inmovilizadoFk_cc_dotacion_amortNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_dotacion_amortNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Movs_inmovilizado")]
    public virtual Centros? Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Movs_inmovilizado")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_tipo_mov")]
    [InverseProperty("Movs_inmovilizado")]
    public virtual Tipos_mov_inmovilizado? Fk_tipo_movNavigation { get; set; }

    /// <summary>
    /// The InverseProperty string is lowercase because it must match fk_mov_inmovilizadoNavigation
    /// exactly as declared on Movs_inmovilizado_repartos.
    /// </summary>
    [InverseProperty("fk_mov_inmovilizadoNavigation")]
    public virtual ICollection<Movs_inmovilizado_repartos> Movs_inmovilizado_repartos { get; set; } = new List<Movs_inmovilizado_repartos>();
}
