/*
 * Maps one Movs_monedero row for Entity Framework Core, optionally tied to a Personas row and to
 * the Asientos_cabecera entry in Fk_asiento_contabilizacion. SerieTipoDoc_origen,
 * SerieTipoMov_origen and NumeroMov_origen are plain values with no navigation, so the model does
 * not check them against any row.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Movs_monedero
{
    [Key]
    public Guid Id { get; set; }

    public short? Terminal { get; set; }

    /// <summary>
    /// DateTime's default value is earlier than the datetime column type accepts, so both Fecha and
    /// Fecha_alta must be set before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(50)]
    public string? Concepto { get; set; }

    [StringLength(1)]
    public string? E_S { get; set; }

    /// <summary>
    /// Non-nullable, so an amount that is never set is saved as 0.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal Importe { get; set; }

    [StringLength(4)]
    public string? SerieTipoDoc_origen { get; set; }

    [StringLength(5)]
    public string? SerieTipoMov_origen { get; set; }

    public long? NumeroMov_origen { get; set; }

    [StringLength(50)]
    public string? Usuario_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_alta { get; set; }

    public Guid? Fk_asiento_contabilizacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_contabilizacion { get; set; }

    [StringLength(30)]
    public string? Usuario_contabilizacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_valor { get; set; }

    [ForeignKey("Fk_asiento_contabilizacion")]
    [InverseProperty("Movs_monedero")]
    public virtual Asientos_cabecera? Fk_asiento_contabilizacionNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Movs_monedero")]
    public virtual Personas? Fk_personaNavigation { get; set; }
}
