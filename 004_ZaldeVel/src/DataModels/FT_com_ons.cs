/*
 * EF Core lookup entity with a four-character Codigo and a 150-character Descripcion. FT_articulos
 * references it through five separate foreign keys, and each key has its own collection here.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class FT_com_ons
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(150)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Each collection names its matching FT_articulos navigation in InverseProperty, because
    /// without that EF Core could not tell the five relationships apart. A single FT_com_ons row
    /// can appear in several of these collections at once.
    /// </summary>
    [InverseProperty("Fk_fecha_caducidad_com_onNavigation")]
    public virtual ICollection<FT_articulos> FT_articulosFk_fecha_caducidad_com_onNavigation { get; set; } = new List<FT_articulos>();

    [InverseProperty("Fk_fecha_collita_com_onNavigation")]
    public virtual ICollection<FT_articulos> FT_articulosFk_fecha_collita_com_onNavigation { get; set; } = new List<FT_articulos>();

    [InverseProperty("Fk_fecha_envase_com_onNavigation")]
    public virtual ICollection<FT_articulos> FT_articulosFk_fecha_envase_com_onNavigation { get; set; } = new List<FT_articulos>();

    [InverseProperty("Fk_fecha_juliana_com_onNavigation")]
    public virtual ICollection<FT_articulos> FT_articulosFk_fecha_juliana_com_onNavigation { get; set; } = new List<FT_articulos>();

    [InverseProperty("Fk_lote_com_onNavigation")]
    public virtual ICollection<FT_articulos> FT_articulosFk_lote_com_onNavigation { get; set; } = new List<FT_articulos>();
}
