/*
 * EF Core entity for a Series_presupuestos_venta row keyed by a four-character Serie, with
 * numbering, a Cerrada flag, a habitual report and an optional habitual company. Centros,
 * Parametros, Personas and Pres_venta each reference it through one navigation, named in the
 * matching InverseProperty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_presupuestos_venta
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool? Cerrada { get; set; }

    [StringLength(100)]
    public string Report_habitual { get; set; }

    public int? Fk_empresa_habitual { get; set; }

    /// <summary>
    /// The optional Fk_empresa_habitual int links to Empresas, whose Series_presupuestos_venta
    /// collection is the other side of this relationship.
    /// </summary>
    [ForeignKey("Fk_empresa_habitual")]
    [InverseProperty("Series_presupuestos_venta")]
    public virtual Empresas Fk_empresa_habitualNavigation { get; set; }

    [InverseProperty("Fk_serie_pres_ventaNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Serie_pres_ventaNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_serie_pres_ventaNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();
}
