/*
 * Describes one keyless row that EF Core reads through queries without tracking, mixing required
 * text columns with nullable dates, decimals and flags. The decimal columns use several
 * precisions, from (5, 2) up to (38, 6).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_Lotes
{
    [StringLength(22)]
    public string Fk_articulo { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_lote { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; } = null!;

    public int? Anada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99; Grado_oficial below matches it.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_consumo_preferente { get; set; }

    /// <summary>
    /// decimal(38, 6) is wider than the 28 to 29 significant digits of System.Decimal, so the
    /// column can hold values that do not fit this property; Pmp below uses the narrower
    /// decimal(15, 6).
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Estoc { get; set; }

    [StringLength(20)]
    public string Lote { get; set; } = null!;

    /// <summary>
    /// The Keyless attribute means EF Core does not treat this Guid as a key.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(100)]
    public string Desc_articulo { get; set; } = null!;

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultimo_mov { get; set; }

    [StringLength(50)]
    public string? Lote_granel { get; set; }

    public byte? Tipo_lote { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(403)]
    public string? NombreCompleto { get; set; }

    [StringLength(20)]
    public string? Fk_ficha_tecnica { get; set; }

    [StringLength(150)]
    public string? Desc_ficha_tecnica { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    /// <summary>
    /// bool? has three states, null, true and false, so a check on it must decide how to treat
    /// null.
    /// </summary>
    public bool? Bloqueado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_bloqueo { get; set; }

    [StringLength(50)]
    public string? Usuario_bloqueo { get; set; }

    public bool? Km0 { get; set; }
}
