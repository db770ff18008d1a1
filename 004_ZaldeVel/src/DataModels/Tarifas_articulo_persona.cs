/*
 * Maps Tarifas_articulo_persona rows. Each is keyed by a Guid and ties an optional Articulos row
 * and up to two Personas rows to a Precio, a date range and type flags. Both Personas links target
 * the same type, so their InverseProperty names decide which collection on Personas each foreign
 * key fills.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tarifas_articulo_persona
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(15)]
    public string? Fk_representante { get; set; }

    /// <summary>
    /// The date column type keeps only the calendar day, so any time part set on Fecha_desde or
    /// Fecha_hasta is not stored.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_desde { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_hasta { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves 9 integer digits and 6 decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    public byte Tipo_tarifa { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [StringLength(30)]
    public string? Usuario { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_actualizacion { get; set; }

    public int? Num_actualizacion { get; set; }

    [StringLength(30)]
    public string? Gtin { get; set; }

    public long? Q_mayor_igual { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Tarifas_articulo_persona")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Tarifas_articulo_personaFk_personaNavigation")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_representante")]
    [InverseProperty("Tarifas_articulo_personaFk_representanteNavigation")]
    public virtual Personas? Fk_representanteNavigation { get; set; }
}
