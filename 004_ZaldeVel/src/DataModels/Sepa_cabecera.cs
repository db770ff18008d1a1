/*
 * Entity Framework entity for one record keyed by the numeric Codigo, with column sizes and types
 * set through data annotations. It holds foreign keys to four other tables: a series, a company
 * bank account, a section and a campaign. Each of these is exposed as a virtual navigation
 * property. It also owns a collection of cartera_vencimientos rows that point back to it. The
 * series link pairs with the Sepa_cabecera collection on Series_documentos_sepa, so the
 * relationship is declared on both sides.
 */
namespace ZaldeVel.DataModels
{
    public class Sepa_cabecera
    {
        [System.ComponentModel.DataAnnotations.Key]
        public long Codigo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public byte? Tipo_documento { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cuenta_ordenante { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public DateTime? Fecha_operacion { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public DateTime? Fecha_valor { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_total_enviado { get; set; }
        public int? Num_total_efectos { get; set; }
        /// <summary>
        /// Non-nullable, unlike most fields here, so the column is required and a new instance
        /// starts at 0.
        /// </summary>
        public byte Estado { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Ruta_archivo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Nombre_archivo { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Descripcion { get; set; }
        public byte? Tipo_fecha { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Concepto { get; set; }
        public bool? Añadir_num_doc_a_concepto { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_campaña")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Sepa_cabecera")]
        public virtual Campañas Fk_campañaNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_cuenta_ordenante")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Sepa_cabecera")]
        public virtual Cuentas_banco_empresa Fk_cuenta_ordenanteNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_seccion")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Sepa_cabecera")]
        public virtual Secciones Fk_seccionNavigation { get; set; }
        /// <summary>
        /// The foreign key is the Serie string of up to 4 characters, the same width as the Serie
        /// key of Series_documentos_sepa. The InverseProperty names that class's Sepa_cabecera
        /// collection.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Serie")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Sepa_cabecera")]
        public virtual Series_documentos_sepa SerieNavigation { get; set; }
        /// <summary>
        /// Initialised to an empty list so items can be added to a new header without a null check.
        /// Its rows link back through their Fk_sepa_cabeceraNavigation property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_sepa_cabeceraNavigation")]
        public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
    }
}
