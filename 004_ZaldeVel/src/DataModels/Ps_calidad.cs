/*
 * Entity Framework Core entity for a quality header keyed by a Guid. It holds a series and number,
 * a date, an article, four Cantidad_ quantities, and creation and modification user and date
 * fields. Its two collections hold the child Ps_calidad_albs and Ps_calidad_lineas rows, and each
 * child links back through its own Fk_cabecera.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Ps_calidad
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string? Fk_serie { get; set; }

    public long? Numero { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    /// <summary>
    /// decimal(15, 2) keeps two decimals and up to 13 integer digits, for example 1234567890123.45.
    /// The other three Cantidad_ columns use the same type.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_verde { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_pelado { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_seco { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_muestra { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    /// <summary>
    /// decimal(5, 2) tops out at 999.99, so a factor must fit in three integer digits and two
    /// decimals.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Factor_conv_150_160_170 { get; set; }

    [StringLength(2)]
    public string? Codigo_plantilla_precios_persona { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_escandallo { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    /// <summary>
    /// Two references point at Articulos, so InverseProperty names a separate collection on
    /// Articulos for each one. This keeps EF Core from pairing a navigation with the wrong foreign
    /// key column.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Ps_calidadFk_articuloNavigation")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_escandallo")]
    [InverseProperty("Ps_calidadFk_articulo_escandalloNavigation")]
    public virtual Articulos? Fk_articulo_escandalloNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Ps_calidad")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Ps_calidad")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_serie")]
    [InverseProperty("Ps_calidad")]
    public virtual Series_otros_documentos? Fk_serieNavigation { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so children can be added to a new header without a
    /// null check.
    /// </summary>
    [InverseProperty("Fk_cabeceraNavigation")]
    public virtual ICollection<Ps_calidad_albs> Ps_calidad_albs { get; set; } = new List<Ps_calidad_albs>();

    [InverseProperty("Fk_cabeceraNavigation")]
    public virtual ICollection<Ps_calidad_lineas> Ps_calidad_lineas { get; set; } = new List<Ps_calidad_lineas>();
}
