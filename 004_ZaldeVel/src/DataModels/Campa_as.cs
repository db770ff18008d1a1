/*
 * Entity Framework Core entity for Campañas rows, keyed by an int Codigo. Each row holds
 * descriptive dates and flags, and many dependent tables point at it. Every collection's
 * InverseProperty must match the exact navigation name in the dependent class. Those names vary in
 * spelling across dependents: Fk_campañaNavigation, Fk_campanyaNavigation, Fk_campanaNavigation
 * and Fk_CampañaNavigation. Renaming either side breaks the pairing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Campañas
    {
        
		/// <summary>
		/// By EF Core convention a single int key is generated by the database on insert, unless it
		/// is configured otherwise.
		/// </summary>
		[Key]
		public int Codigo { get; set; }

		[StringLength(50)]
		public string? Descripcion { get; set; }

		/// <summary>
		/// The date column type drops the time of day, so only the calendar date survives a save.
		/// </summary>
		[Column(TypeName = "date")]
		public DateTime? Fecha_inicio { get; set; }

		[Column(TypeName = "date")]
		public DateTime? Fecha_fin { get; set; }

		[Column(TypeName = "date")]
		public DateTime? Fecha_cierre { get; set; }

		/// <summary>
		/// No navigation is declared for this key, so nothing maps it to another table here.
		/// </summary>
		public Int16? Fk_codigo_reparto { get; set; }

		public bool? Mostrar_web { get; set; }

		/// <summary>
		/// This is not nullable, so it defaults to false and is never null, unlike Mostrar_web.
		/// </summary>
		public bool Fincas_campanya_anterior_traspasada { get; set; }

        /// <summary>
        /// Each collection starts as an empty list, so code can add to it or iterate it without a
        /// null check.
        /// </summary>
        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Alb_liq> Alb_liq { get; set; } = new List<Alb_liq>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Asientos_codigos_reparto> Asientos_codigos_reparto { get; set; } = new List<Asientos_codigos_reparto>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Calidad> Calidad { get; set; } = new List<Calidad>();

        [InverseProperty("Fk_campanyaNavigation")]
        public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

        [InverseProperty("Fk_campanyaNavigation")]
        public virtual ICollection<Denom_origen_variedad_limites> Denom_origen_variedad_limites { get; set; } = new List<Denom_origen_variedad_limites>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Docs_firmar> Docs_firmar { get; set; } = new List<Docs_firmar>();

        [InverseProperty("Fk_campanyaNavigation")]
        public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

        [InverseProperty("Fk_campanaNavigation")]
        public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

        [InverseProperty("Fk_CampañaNavigation")]
        public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Movimientos> Movimientos { get; set; } = new List<Movimientos>();

        [InverseProperty("Fk_CampañaNavigation")]
        public virtual ICollection<Movimientos_aportaciones> Movimientos_aportaciones { get; set; } = new List<Movimientos_aportaciones>();

        [InverseProperty("Fk_campanyaNavigation")]
        public virtual ICollection<Pagos_cuenta> Pagos_cuenta { get; set; } = new List<Pagos_cuenta>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Param_analisi_automatismos> Param_analisi_automatismos { get; set; } = new List<Param_analisi_automatismos>();

        /// <summary>
        /// Parametros references Campañas through two different keys. These two collections each
        /// bind to one of them through their InverseProperty, and without that EF Core could not
        /// tell which key fills which collection.
        /// </summary>
        [InverseProperty("Fk_campaña_actualNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_campaña_actualNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_campaña_portal_coopesNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_campaña_portal_coopesNavigation { get; set; } = new List<Parametros>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Previsiones_versiones> Previsiones_versiones { get; set; } = new List<Previsiones_versiones>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Retenciones> Retenciones { get; set; } = new List<Retenciones>();

        [InverseProperty("Fk_campañaNavigation")]
        public virtual ICollection<Sepa_cabecera> Sepa_cabecera { get; set; } = new List<Sepa_cabecera>();

        [InverseProperty("Fk_campanyaNavigation")]
        public virtual ICollection<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas { get; set; } = new List<Zonas_vinicolas_campanyas>();
    }

}
