/*
 * Entity Framework entity keyed by a series code of up to four characters. It carries processing
 * options, format settings, references to books and ledger accounts, and several short codes. It
 * points to two Asientos_cuentas_contables rows, two Libros rows and one Libros_tipos_movimientos
 * row. Articulos, Copages and Parametros refer back to it, with Copages and Parametros each doing
 * so through two distinct navigations.
 */
namespace ZaldeVel.DataModels
{
    public class Series_copages
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public bool? Cerrada { get; set; }
        /// <summary>
        /// Required byte, so the column cannot hold null and a new instance starts at 0.
        /// </summary>
        public byte Tipo_proceso { get; set; }
        /// <summary>
        /// This and No_pondera_precio are required bools that start as false on a new instance,
        /// while the other flags in this class are nullable.
        /// </summary>
        public bool No_incluir_en_inventarios_globales { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Report_habitual { get; set; }
        public bool No_pondera_precio { get; set; }
        public byte? Formato_propuesta_lote { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Texto_propuesta_lote { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Texto_propuesta_lote_etiqueta { get; set; }
        public byte? Formato_propuesta_lote_etiqueta { get; set; }
        public int? Fk_libro_salidas_vino { get; set; }
        public int? Fk_libro_entrada_vino { get; set; }
        public bool? Control_lotes_varieades { get; set; }
        public byte? Fk_tipo_mov_libros { get; set; }
        /// <summary>
        /// Limits of three, three and one characters. StringLength sizes these columns and lets
        /// validation reject longer strings.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Fk_silicie_tipo_mov_salida { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Fk_silicie_tipo_mov_entrada { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        public string Fk_silicie_regimen_fiscal { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Fk_libro_tipo_grupo_movimiento { get; set; }
        public bool? Incluir_en_entradas_primeras { get; set; }
        /// <summary>
        /// Twelve characters, the same width as Series_facturas_compra.Fk_cuenta_contable, which
        /// also points at Asientos_cuentas_contables.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cc_explotacion_gasto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cc_explotacion_ingreso { get; set; }


        /// <summary>
        /// This navigation and the next both target Asientos_cuentas_contables. Their
        /// InverseProperty values therefore name two different collections there, which lets EF
        /// keep the two relationships apart.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_cc_explotacion_gasto")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_copagesFk_cc_explotacion_gastoNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_explotacion_gastoNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_cc_explotacion_ingreso")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_copagesFk_cc_explotacion_ingresoNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_explotacion_ingresoNavigation { get; set; }
        /// <summary>
        /// Same pattern for the two Libros navigations: each uses its own foreign key and its own
        /// inverse collection on Libros.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_libro_entrada_vino")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_copagesFk_libro_entrada_vinoNavigation")]
        public virtual Libros Fk_libro_entrada_vinoNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_libro_salidas_vino")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_copagesFk_libro_salidas_vinoNavigation")]
        public virtual Libros Fk_libro_salidas_vinoNavigation { get; set; }
        /// <summary>
        /// The foreign key is the four-character Fk_libro_tipo_grupo_movimiento string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_libro_tipo_grupo_movimiento")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Series_copages")]
        public virtual Libros_tipos_movimientos Fk_libro_tipo_grupo_movimientoNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_copage_desde_cosechasNavigation")]
        public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();
        /// <summary>
        /// Copages rows point here through Fk_serieNavigation and also through
        /// Fk_tipo_movimientoNavigation. A series can therefore appear in both collections, for
        /// different rows.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serieNavigation")]
        public virtual ICollection<Copages> CopagesFk_serieNavigation { get; set; } = new List<Copages>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_tipo_movimientoNavigation")]
        public virtual ICollection<Copages> CopagesFk_tipo_movimientoNavigation { get; set; } = new List<Copages>();
        /// <summary>
        /// Two Parametros collections, one for each Parametros navigation that refers to a series
        /// of this type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_copage_picosNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_serie_copage_picosNavigation { get; set; } = new List<Parametros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serie_copage_salidas_basculaNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_serie_copage_salidas_basculaNavigation { get; set; } = new List<Parametros>();
    }
}
