/*
 * Maps one EF Core row per Persona on an Alb_liq_lin line, holding that person's Particion, its
 * gross and net quantities, and corrected copies of both. The four-part key allows each Persona
 * only once per Serie, Numero and Linea, and both the line and the Personas row must exist.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[PrimaryKey(nameof(Serie), nameof(Numero), nameof(Linea), nameof(Persona))]
public class Alb_liq_lin_part
{
    [Key]
    [StringLength(6)]
    public string Serie { get; set; } = null!;

    [Key]
    public long Numero { get; set; }

    [Key]
    public short Linea { get; set; }

    [Key]
    [StringLength(15)]
    public string Persona { get; set; } = null!;

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Particion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_bruta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_neta { get; set; }

    public bool Liquidat { get; set; }

    /// <summary>
    /// The corrected quantities keep two decimal places, while the raw quantities above keep six.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_bruta_corregida { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_neta_corregida { get; set; }

    public int? Fk_buzon_documentos { get; set; }

    /// <summary>
    /// These three foreign-key columns are also the first three key columns, so a row's key fixes
    /// which line it belongs to.
    /// </summary>
    [ForeignKey("Serie, Numero, Linea")]
    [InverseProperty("Alb_liq_lin_part")]
    public virtual Alb_liq_lin Alb_liq_lin { get; set; } = null!;

    [ForeignKey("Fk_buzon_documentos")]
    [InverseProperty("Alb_liq_lin_part")]
    public virtual buzon_documento? Fk_buzon_documentosNavigation { get; set; }

    [ForeignKey("Persona")]
    [InverseProperty("Alb_liq_lin_part")]
    public virtual Personas PersonaNavigation { get; set; } = null!;
}
