/*
 * Entity Framework entity keyed by a series code of up to four characters. It holds a description,
 * the last number, a linked invoice series, external series and channel codes, flags and an
 * optional default company and centre. Alb_venta, Centros, Formas_de_pago, Personas and
 * Series_pedidos_venta point at it. Parametros points at it three times, through different
 * navigations. Every inverse collection starts as an empty list and carries an InverseProperty
 * naming the navigation on the other side.
 */
namespace ZaldeVel.DataModels
{
    public class Series_albaranes_venta
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// Four characters, matching the width of the series keys in this document.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Fk_serie_fac_venta { get; set; }
        public bool? Cerrada { get; set; }
        public bool? Autoconsumo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Report_habitual { get; set; }
        /// <summary>
        /// Short limits of two and three characters. StringLength makes EF size these columns to
        /// match and lets validation reject longer values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string Serie_sage { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Canal_sage { get; set; }
        public bool? Num_fac_igual_num_alb { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Serie_icg { get; set; }
        public int? Fk_centro { get; set; }
        public bool? No_exp_anawin { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_centro")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_albaranes_venta")]
        public virtual Centros Fk_centroNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_empresa_habitual")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_albaranes_venta")]
        public virtual Empresas Fk_empresa_habitualNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_alb_venta_tpvNavigation")]
        public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_alb_venta_tpvNavigation")]
        public virtual ICollection<Formas_de_pago> Formas_de_pago { get; set; } = new List<Formas_de_pago>();
        /// <summary>
        /// Parametros refers to this type through three separate navigations, so three collections
        /// are declared here. The InverseProperty on each one keeps the three relationships apart.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Serie_alb_ventaNavigation")]
        public virtual ICollection<Parametros> ParametrosSerie_alb_ventaNavigation { get; set; } = new List<Parametros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Serie_alb_venta_hoja_cargaNavigation")]
        public virtual ICollection<Parametros> ParametrosSerie_alb_venta_hoja_cargaNavigation { get; set; } = new List<Parametros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Serie_alb_venta_tpvNavigation")]
        public virtual ICollection<Parametros> ParametrosSerie_alb_venta_tpvNavigation { get; set; } = new List<Parametros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_alb_ventaNavigation")]
        public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
        /// <summary>
        /// Series_pedidos_venta rows point here through their Fk_serie_alb_ventaNavigation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_alb_ventaNavigation")]
        public virtual ICollection<Series_pedidos_venta> Series_pedidos_venta { get; set; } = new List<Series_pedidos_venta>();
    }
}
