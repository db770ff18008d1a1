/*
 * Keeps cost settings per article and center, each taking effect from Fecha_desde. The unique
 * index allows only one row per article, center and start date. Each row can attach up to two
 * Plantilla_repartos rows, and Fk_centro is a required int.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Fecha_desde is sorted descending in this index, so a query for the newest row on or before a
/// given day can take the first match for each article and center.
/// </summary>
[Index("Fk_articulo", "Fk_centro", "Fecha_desde", Name = "IX_ArticulosCostes_BusquedaRapida", IsDescending = new[] { false, false, true })]
[Index("Fk_articulo", "Fk_centro", "Fecha_desde", Name = "UQ_Articulos_costes_conf", IsUnique = true)]
public class Articulos_costes_conf
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    public int Fk_centro { get; set; }

    // The date column type drops the time of day, so two values on the same day collide under the
    // unique index.
    [Column(TypeName = "date")]
    public DateTime Fecha_desde { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Coste_estandard { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Coste_optimo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_desviacion_alerta { get; set; }

    public short? Fk_plantilla_reparto_1 { get; set; }

    public short? Fk_plantilla_reparto_2 { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Articulos_costes_conf")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Articulos_costes_conf")]
    public virtual Centros Fk_centroNavigation { get; set; } = null!;

    // Two foreign keys point at Plantilla_repartos, so each navigation names its own inverse
    // collection. Without these names, EF Core could not tell which key pairs with which
    // collection.
    [ForeignKey("Fk_plantilla_reparto_1")]
    [InverseProperty("Articulos_costes_confFk_plantilla_reparto_1Navigation")]
    public virtual Plantilla_repartos? Fk_plantilla_reparto_1Navigation { get; set; }

    [ForeignKey("Fk_plantilla_reparto_2")]
    [InverseProperty("Articulos_costes_confFk_plantilla_reparto_2Navigation")]
    public virtual Plantilla_repartos? Fk_plantilla_reparto_2Navigation { get; set; }
}
