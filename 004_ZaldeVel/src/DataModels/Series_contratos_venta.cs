/*
 * Entity Framework entity keyed by a series code of up to four characters, holding a description,
 * the last number, a closed flag, a report name and an optional default company. Contratos_venta
 * rows refer to it through SerieNavigation, and Parametros rows through
 * Serie_contratos_ventaNavigation.
 */
namespace ZaldeVel.DataModels
{
    public class Series_contratos_venta
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Report_habitual { get; set; }
        /// <summary>
        /// Nullable, so a series may have no default company. When set, it is the foreign key
        /// behind Fk_empresa_habitualNavigation.
        /// </summary>
        public int? Fk_empresa_habitual { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_empresa_habitual")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_contratos_venta")]
        public virtual Empresas Fk_empresa_habitualNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
        public virtual ICollection<Contratos_venta> Contratos_venta { get; set; } = new List<Contratos_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Serie_contratos_ventaNavigation")]
        public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();
    }
}
