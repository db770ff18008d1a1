/*
 * Maps a lot of an article with its dates, grades, lot type, related person, supplier, technical
 * sheet, qualification, blocking data and notes. The child tables for analyses, añadas,
 * manipulaciones and variedades each point back to it through the Guid Id. Every link is nullable,
 * so a lot can be saved with only its key filled.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

/// <summary>
/// The unique index on Fk_articulo plus Lote lets the same lot code repeat for different articles,
/// but not twice for one article.
/// </summary>
[Index("Fk_articulo", "Lote", Name = "IX_Lotes", IsUnique = true)]
public class Lotes
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(20)] public string? Lote { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_lote { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta { get; set; }

    public int? Añada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_consumo_preferente { get; set; }

    /// <summary>
    /// Grado, Grado_oficial and Rendimiento use decimal(5, 2), so they hold values up to 999.99,
    /// for example 12.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")] public decimal? Grado { get; set; }

    public byte? Tipo_lote { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }

    [StringLength(50)]
    public string? Lote_granel { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(20)]
    public string? Fk_ficha_tecnica { get; set; }

    [StringLength(1000)] public string? Observaciones { get; set; }

    [StringLength(15)]
    public string? Fk_proveedor { get; set; }

    /// <summary>
    /// Bloqueado, Fecha_bloqueo and Usuario_bloqueo are separate nullable columns, and nothing in
    /// this class keeps the three of them consistent with each other.
    /// </summary>
    public bool? Bloqueado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_bloqueo { get; set; }

    [StringLength(50)]
    public string? Usuario_bloqueo { get; set; }

    [Column(TypeName = "decimal(5, 2)")] public decimal? Rendimiento { get; set; }

    [StringLength(1000)]
    public string? Observaciones_internas { get; set; }

    [StringLength(30)]
    public string? Fk_do_cualificacion { get; set; }

    /// <summary>
    /// Define si el lote es de km0 o no
    /// </summary>
    public bool? Km0 { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Lotes")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_do_cualificacion")]
    [InverseProperty("Lotes")]
    public virtual Do_cualificacion? Fk_do_cualificacionNavigation { get; set; }

    [ForeignKey("Fk_ficha_tecnica")]
    [InverseProperty("Lotes")]
    public virtual FT_articulos? Fk_ficha_tecnicaNavigation { get; set; }

    /// <summary>
    /// Two foreign keys point at Personas, so each navigation names its own inverse collection on
    /// Personas to tell EF Core which relationship it belongs to.
    /// </summary>
    [ForeignKey("Fk_persona")]
    [InverseProperty("LotesFk_personaNavigation")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_proveedor")]
    [InverseProperty("LotesFk_proveedorNavigation")]
    public virtual Personas? Fk_proveedorNavigation { get; set; }

    /// <summary>
    /// Collections start as empty lists, so children can be added to a new lot without a null
    /// check.
    /// </summary>
    [InverseProperty("Fk_id_lotesNavigation")]
    public virtual ICollection<Lotes_analisis> Lotes_analisis { get; set; } = new List<Lotes_analisis>();

    [InverseProperty("Fk_id_loteNavigation")]
    public virtual ICollection<Lotes_añadas> Lotes_añadas { get; set; } = new List<Lotes_añadas>();

    [InverseProperty("Fk_loteNavigation")]
    public virtual ICollection<Lotes_manipulaciones> Lotes_manipulaciones { get; set; } =
        new List<Lotes_manipulaciones>();

    [InverseProperty("Fk_id_loteNavigation")]
    public virtual ICollection<Lotes_variedades> Lotes_variedades { get; set; } = new List<Lotes_variedades>();
}
