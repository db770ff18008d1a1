/*
 * EF Core entity for a Series_pedidos_venta row keyed by a four-character Serie, with numbering,
 * report settings and a link to a Series_albaranes_venta series. Forzar_serie_alb_venta and
 * Fk_serie_alb_venta form a pair: per its own comment, the flag ties generation to the series the
 * key points to. Articulos, Centros, Personas and two Parametros navigations reference this
 * series.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_pedidos_venta
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    /// <summary>
    /// Se usa para los DEAEE
    /// </summary>
    [StringLength(4)]
    public string Fk_serie_alb_venta { get; set; }

    public bool? Cerrada { get; set; }

    [StringLength(100)]
    public string Report_habitual { get; set; }

    [StringLength(300)]
    public string Titulo_report { get; set; }

    /// <summary>
    /// Siempre generar/imputar en la misma serie de albarán lo que venga en esta tabla: glb_series_pedidos_venta.fk_serie_alb_venta.
    /// </summary>
    public bool? Forzar_serie_alb_venta { get; set; }

    public bool? Productos_excluidos_necesidades { get; set; }

    public int? Fk_empresa_habitual { get; set; }

    [ForeignKey("Fk_empresa_habitual")]
    [InverseProperty("Series_pedidos_venta")]
    public virtual Empresas Fk_empresa_habitualNavigation { get; set; }

    /// <summary>
    /// Fk_serie_alb_venta is the four-character key into Series_albaranes_venta; when it is null,
    /// this navigation has no target.
    /// </summary>
    [ForeignKey("Fk_serie_alb_venta")]
    [InverseProperty("Series_pedidos_venta")]
    public virtual Series_albaranes_venta Fk_serie_alb_ventaNavigation { get; set; }

    [InverseProperty("Fk_serie_ped_ventaNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_serie_ped_ventaNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    /// <summary>
    /// Parametros refers here through both Serie_ped_venta and Vd_serie_pedidos, so the two
    /// collections are told apart by their InverseProperty names.
    /// </summary>
    [InverseProperty("Serie_ped_ventaNavigation")]
    public virtual ICollection<Parametros> ParametrosSerie_ped_ventaNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Vd_serie_pedidosNavigation")]
    public virtual ICollection<Parametros> ParametrosVd_serie_pedidosNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

    [InverseProperty("Fk_serie_ped_ventaNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
}
