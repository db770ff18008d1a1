/*
 * Entity Framework entity keyed by a series code of up to four characters. It holds a description,
 * the last number used, several flags and an optional default centre and company. Alb_compra,
 * Centros, Parametros and Personas all hold foreign keys to it. Each of these is reached through a
 * collection whose InverseProperty names the matching navigation on the other side.
 */
namespace ZaldeVel.DataModels
{
    public class Series_albaranes_compra
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable, so a series may have no last number recorded and code that reads it has to
        /// allow for null.
        /// </summary>
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// Plain bool, so the column is required and a new instance starts as false, unlike the
        /// nullable flags beside it.
        /// </summary>
        public bool No_calculo_pmp { get; set; }
        public bool? Cerrada { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Report_habitual { get; set; }
        public bool? Proceso_act_tarifa_auto { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        public bool? No_integrar { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_centro")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_albaranes_compra")]
        public virtual Centros Fk_centroNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_empresa_habitual")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_albaranes_compra")]
        public virtual Empresas Fk_empresa_habitualNavigation { get; set; }
        /// <summary>
        /// Every inverse collection starts as an empty list, so a newly created series never
        /// exposes a null collection.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
        public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_alb_compraNavigation")]
        public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Serie_alb_compraNavigation")]
        public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_alb_compraNavigation")]
        public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
    }
}
