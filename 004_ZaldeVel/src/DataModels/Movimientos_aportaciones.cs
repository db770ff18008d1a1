/*
 * Maps one Movimientos_aportaciones row for Entity Framework Core. Every scalar property except
 * the Guid key is nullable in the model. Five foreign key properties each pair with a navigation
 * property through ForeignKey. Their InverseProperty names tie each one to the matching collection
 * on the referenced class.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Movimientos_aportaciones
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    public int? Fk_seccion { get; set; }

    /// <summary>
    /// Note the capital C. The ForeignKey attribute on Fk_CampañaNavigation names this property,
    /// and the string must match the property name exactly.
    /// </summary>
    public int? Fk_Campaña { get; set; }

    public short? Tipo_liquidacion { get; set; }

    public Guid? Fk_liquidaciones_retenciones { get; set; }

    /// <summary>
    /// decimal(15, 2) rounds to two decimals and allows thirteen digits before the point. Importe
    /// and Numeros use the same shape.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Saldo_liq_a_fecha { get; set; }

    public int? Dias { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99. A rate such as 3.5 is stored as 3.50, and a value of
    /// 1000 or more cannot be saved. Porcentaje_irc has the same limit.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje_interes { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje_irc { get; set; }

    /// <summary>
    /// Stored as a byte, so values run from 0 to 255. Tipo_liquidacion above is a short.
    /// </summary>
    public byte? Tipo_movimiento { get; set; }

    public int? Numero_asiento { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_contabilizacion { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_liq { get; set; }

    public long? Numero_liq { get; set; }

    public Guid? Fk_cartera_vencimientos { get; set; }

    [StringLength(30)]
    public string? Usuario_liq { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion_mov { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion_mov { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion_mov { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion_mov { get; set; }

    [StringLength(200)]
    public string? Concepto { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Numeros { get; set; }

    public long? Numero_liq_contabilizacion { get; set; }

    [ForeignKey("Fk_Campaña")]
    [InverseProperty("Movimientos_aportaciones")]
    public virtual Campañas? Fk_CampañaNavigation { get; set; }

    [ForeignKey("Fk_cartera_vencimientos")]
    [InverseProperty("Movimientos_aportaciones")]
    public virtual cartera_vencimientos? Fk_cartera_vencimientosNavigation { get; set; }

    [ForeignKey("Fk_liquidaciones_retenciones")]
    [InverseProperty("Movimientos_aportaciones")]
    public virtual Liquidaciones_retenciones? Fk_liquidaciones_retencionesNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Movimientos_aportaciones")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Movimientos_aportaciones")]
    public virtual Secciones? Fk_seccionNavigation { get; set; }
}
