/*
 * Entity Framework entity keyed by a series code of up to four characters. It holds a description,
 * the last number, processing flags, an external series code, a ledger account, a report name and
 * a default company. It points to Asientos_cuentas_contables and Empresas. Centros, Fac_compra,
 * Liquidaciones, Parametros and Personas refer back to it, each through a collection that starts
 * empty.
 */
namespace ZaldeVel.DataModels
{
    public class Series_facturas_compra
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// No_calculo_pmp, No_integrar and Serie_rectificativa are required bools that start as
        /// false, while Cerrada and Proceso_act_tarifa_auto are nullable.
        /// </summary>
        public bool No_calculo_pmp { get; set; }
        public bool No_integrar { get; set; }
        public bool? Cerrada { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string Serie_alralia { get; set; }
        /// <summary>
        /// Twelve characters. When set, it is the foreign key behind Fk_cuenta_contableNavigation,
        /// whose inverse collection on Asientos_cuentas_contables is Series_facturas_compra.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Report_habitual { get; set; }
        public bool? Proceso_act_tarifa_auto { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        public bool Serie_rectificativa { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_cuenta_contable")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_facturas_compra")]
        public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_empresa_habitual")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_facturas_compra")]
        public virtual Empresas Fk_empresa_habitualNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_fac_compraNavigation")]
        public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
        public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();
        /// <summary>
        /// Liquidaciones rows reach this series through a navigation named Fk_libroNavigation, so
        /// the inverse name differs from the name of this collection.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_libroNavigation")]
        public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Serie_fac_compraNavigation")]
        public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_fac_compraNavigation")]
        public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
    }
}
