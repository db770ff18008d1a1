/*
 * Entity Framework entity keyed by a series code of up to six characters, wider than the
 * four-character keys of the other series classes here. Besides a description, the last number and
 * flags, it can point to a default centre and section. Alb_liq refers to it twice, once through
 * SerieNavigation and once through Fk_serie_variedad_priNavigation. Two collections are declared
 * for this, and each InverseProperty tells EF which of the two relationships it belongs to.
 */
namespace ZaldeVel.DataModels;

public class Series_albaranes_liq
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.StringLength(6)]
    public string Serie { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string Descripcion { get; set; }
    public long? Ultimo_numero { get; set; }
    public bool? Cerrada { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string Report_habitual { get; set; }
    /// <summary>
    /// Six characters, the same width as the Serie key of this class.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(6)]
    public string Fk_serie_variedad_pri { get; set; }
    public bool? Variedad_pri { get; set; }
    public int? Empresa_habitual { get; set; }
    public bool? No_imprimir_albaran { get; set; }
    public bool? No_sincro_numeraciones_prioritaria { get; set; }
    public int? Fk_centro_habitual { get; set; }
    public int? Fk_seccion_habitual { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string Centros_permitidos { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_centro_habitual")]
    [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_albaranes_liq")]
    public virtual Centros Fk_centro_habitualNavigation { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_seccion_habitual")]
    [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_albaranes_liq")]
    public virtual Secciones Fk_seccion_habitualNavigation { get; set; }
    /// <summary>
    /// This collection and the next both collect Alb_liq rows pointing at this type. Without their
    /// InverseProperty attributes, EF could not pair each one with the right Alb_liq navigation by
    /// convention.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_variedad_priNavigation")]
    public virtual ICollection<Alb_liq> Alb_liqFk_serie_variedad_priNavigation { get; set; } = new List<Alb_liq>();
    [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
    public virtual ICollection<Alb_liq> Alb_liqSerieNavigation { get; set; } = new List<Alb_liq>();
    /// <summary>
    /// Alb_liq_lin rows also refer to a series directly, through their own SerieNavigation.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_lin { get; set; } = new List<Alb_liq_lin>();
    [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_alb_liqNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

}
