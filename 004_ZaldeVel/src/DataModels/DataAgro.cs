/*
 * Entity Framework Core entity classes describing database tables for articles and their taxes,
 * kits, machines, per-person references, types and serial-number periods, plus accounting entry
 * headers and distribution codes. The classes hold no logic. Attributes set keys, column types,
 * string lengths and indexes, and each reference is paired with a collection on the other class
 * through ForeignKey and InverseProperty, so EF links both ends of a relationship. Collection
 * navigations start as empty lists, so code can add to them on a freshly created entity without a
 * null check.
 */
using Microsoft.EntityFrameworkCore;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// The class-level PrimaryKey attribute sets the composite key and its column order (article,
    /// then tax), so each article–tax pair can be stored only once.
    /// </summary>
    [PrimaryKey(nameof(Codigo_articulo), nameof(Codigo_impuesto))]
    public class Articulos_impuestos
    {
        [Key]
        [StringLength(22)]
        public string Codigo_articulo { get; set; }
        [Key]
        public short Codigo_impuesto { get; set; }
        /// <summary>
        /// decimal(8, 3) keeps five integer digits and three decimals, so the largest value it
        /// stores is 99999.999.
        /// </summary>
        [Column(TypeName = "decimal(8, 3)")]
        public decimal? Unidades { get; set; }

        /// <summary>
        /// Pairs with the Articulos.Articulos_impuestos collection, so a link added from either
        /// side sets the same Codigo_articulo foreign key.
        /// </summary>
        [ForeignKey(nameof(Codigo_articulo))]
        [InverseProperty(nameof(Articulos.Articulos_impuestos))]
        public virtual Articulos Codigo_articuloNavigation { get; set; }
        [ForeignKey(nameof(Codigo_impuesto))]
        [InverseProperty(nameof(Impuestos.Articulos_impuestos))]
        public virtual Impuestos Codigo_impuestoNavigation { get; set; }
    }

    /// <summary>
    /// The key is (kit, child), so a child article can appear at most once inside a given kit; its
    /// quantity goes in Unidades rather than in repeated rows.
    /// </summary>
    [PrimaryKey(nameof(Articulo_kit), nameof(Articulo_hijo))]
    public class Articulos_kits
    {
        [Key]
        [StringLength(22)]
        public string Articulo_kit { get; set; }
        [Key]
        [StringLength(22)]
        public string Articulo_hijo { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Unidades { get; set; }
        /// <summary>
        /// decimal(5, 2) caps the value at 999.99, for example 12.50.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Porcentaje { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }

        /// <summary>
        /// Both navigations point at Articulos, so InverseProperty is what tells EF which Articulos
        /// collection belongs to the child role and which to the kit role; without it the two
        /// relationships are ambiguous.
        /// </summary>
        [ForeignKey(nameof(Articulo_hijo))]
        [InverseProperty(nameof(Articulos.Articulos_kitsArticulo_hijoNavigation))]
        public virtual Articulos Articulo_hijoNavigation { get; set; }
        [ForeignKey(nameof(Articulo_kit))]
        [InverseProperty(nameof(Articulos.Articulos_kitsArticulo_kitNavigation))]
        public virtual Articulos Articulo_kitNavigation { get; set; }
    }

    /// <summary>
    /// Uses a surrogate Guid key with no unique index on article and machine, so nothing here stops
    /// the same article–machine pair from being stored more than once.
    /// </summary>
    public class Articulos_maquinas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(10)]
        public string Fk_maquina { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Produccion_por_hora { get; set; }
        public int? Num_personas_necesarias { get; set; }
        /// <summary>
        /// Both margin percentages are decimal(5, 2), so values range up to 999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_margen_desv_alerta_prod_hora { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_margen_desv_alerta_prod_hora_pers { get; set; }

        [ForeignKey(nameof(Fk_articulo))]
        [InverseProperty(nameof(Articulos.Articulos_maquinas))]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [ForeignKey(nameof(Fk_maquina))]
        [InverseProperty(nameof(Maquinas.Articulos_maquinas))]
        public virtual Maquinas Fk_maquinaNavigation { get; set; }
    }

    /// <summary>
    /// Two indexes cover the same columns in opposite orders: the unique one allows one row per
    /// (article, person) pair, and the non-unique one serves lookups that start from the person.
    /// </summary>
    [Index(nameof(Fk_persona), nameof(Fk_articulo), Name = "IX_Articulos_referencia_persona_Fk_persona_Fk_articulo")]
    [Index(nameof(Fk_articulo), nameof(Fk_persona), Name = "UNIQUE_Articulos_referencia_persona", IsUnique = true)]
    public class Articulos_referencia_persona
    {
        [Key]
        public Guid Id { get; set; }

        [StringLength(15)]
        public string Fk_persona { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(30)]
        public string Ref_articulo_persona { get; set; }

        [StringLength(100)]
        public string Desc_ref_articulo_persona { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_caja { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_palet { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_caja_clarisoft { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_palet_clarisoft { get; set; }

        [StringLength(100)]
        public string rpt_etiqueta_palet { get; set; }

        [ForeignKey(nameof(Fk_articulo))]
        [InverseProperty(nameof(Articulos.Articulos_referencia_persona))]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [ForeignKey(nameof(Fk_persona))]
        [InverseProperty(nameof(Personas.Articulos_referencia_persona))]
        public virtual Personas Fk_personaNavigation { get; set; }
    }

    public class Articulos_tipos
    {
        [Key]
        public short Codigo { get; set; }

        [StringLength(50)]
        public string Descripcion { get; set; }

        [StringLength(50)]
        public string Tipos_op_permitidos { get; set; }
        
        /// <summary>
        /// Non-nullable, so a new instance defaults to false until it is set.
        /// </summary>
        public bool mostrar_en_rpt_FT_Articulos { get; set; }

        public int? orden_rpt_FT_Articulos { get; set; }

        /// <summary>
        /// Pairs by name with Articulos.Fk_articulo_tipoNavigation; the string is not checked at
        /// compile time, so renaming that property means updating this text as well.
        /// </summary>
        [InverseProperty("Fk_articulo_tipoNavigation")]
        public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();
    }

    /// <summary>
    /// Start and end dates are both nullable, and nothing in this class checks that the start comes
    /// before the end or that periods for one article do not overlap.
    /// </summary>
    public class Art_num_serie_requerido
    {
        [Key]
        public Guid Id { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }

        [ForeignKey(nameof(Fk_articulo))]
        [InverseProperty(nameof(Articulos.Art_num_serie_requerido))]
        public virtual Articulos Fk_articuloNavigation { get; set; }
    }

    /// <summary>
    /// The unique index makes numero_asiento unique only within an accounting year, so the same
    /// number can appear again in a different year.
    /// </summary>
    [Index(nameof(fk_ejercicio_contable), nameof(numero_asiento), Name = "IX_AsientosCabecera", IsUnique = true)]
    public class Asientos_cabecera
    {
        [Key]
        public Guid id { get; set; }

        public short fk_ejercicio_contable { get; set; }

        [StringLength(250)]
        [Unicode(false)]
        public string observaciones { get; set; }

        /// <summary>
        /// Mapped to a date column, so only the day is stored and any time part is dropped.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime fecha { get; set; }

        public int numero_asiento { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_integracion { get; set; }
        [StringLength(200)]
        public string Concepto { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// The origin link is kept both as a Guid reference and as separate year and number values;
        /// no constraint here keeps the two in agreement.
        /// </summary>
        public Guid? Fk_asiento_origen { get; set; }
        public short? Ejercicio_origen { get; set; }
        public int? Numero_asiento_origen { get; set; }
        /// <summary>
        /// Nullable bool, so it has three states: true, false and unset.
        /// </summary>
        public bool? no_integrar { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_validar_integracion { get; set; }

        /// <summary>
        /// Self-reference: an entry can point to another header as its origin, and the inverse
        /// collection below lists every entry that names this one as its origin.
        /// </summary>
        [ForeignKey(nameof(Fk_asiento_origen))]
        [InverseProperty(nameof(Asientos_cabecera.InverseFk_asiento_origenNavigation))]
        public virtual Asientos_cabecera Fk_asiento_origenNavigation { get; set; }

        [ForeignKey(nameof(fk_ejercicio_contable))]
        [InverseProperty(nameof(Asientos_ejercicio_contable.Asientos_cabecera))]
        public virtual Asientos_ejercicio_contable fk_ejercicio_contableNavigation { get; set; }
        [InverseProperty("fk_asientos_cabeceraNavigation")]
        public virtual ICollection<Asientos_linea> Asientos_linea { get; set; } = new List<Asientos_linea>();
        [InverseProperty("Fk_asiento_contabilizacionNavigation")]
        public virtual ICollection<Cierres_caja> Cierres_caja { get; set; } = new List<Cierres_caja>();
        /// <summary>
        /// Pairs with Fk_asiento_origenNavigation above, so loading it gives all entries derived
        /// from this header.
        /// </summary>
        [InverseProperty(nameof(Asientos_cabecera.Fk_asiento_origenNavigation))]
        public virtual ICollection<Asientos_cabecera> InverseFk_asiento_origenNavigation { get; set; } = new List<Asientos_cabecera>();
        [InverseProperty("Fk_asiento_contabilizacionNavigation")]
        public virtual ICollection<Movs_inmovilizado> Movs_inmovilizado { get; set; } = new List<Movs_inmovilizado>();
        [InverseProperty("Fk_asiento_contabilizacionNavigation")]
        public virtual ICollection<Movs_monedero> Movs_monedero { get; set; } = new List<Movs_monedero>();
    }

    public class Asientos_codigos_reparto
    {
        [Key]
        public short codigo { get; set; }

        [StringLength(100)]
        public string descripcion { get; set; }
        /// <summary>
        /// The type, section and campaign links are all nullable, so a distribution code can exist
        /// without any of them.
        /// </summary>
        public short? fk_tipo_reparto { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }

        [StringLength(15)]
        public string Codigo_alralia { get; set; }

        /// <summary>
        /// Non-nullable, so codes created in code start inactive unless Activo is set.
        /// </summary>
        public bool Activo { get; set; }

        [ForeignKey(nameof(Fk_campaña))]
        [InverseProperty(nameof(Campañas.Asientos_codigos_reparto))]
        public virtual Campañas Fk_campañaNavigation { get; set; }
        [ForeignKey(nameof(Fk_seccion))]
        [InverseProperty(nameof(Secciones.Asientos_codigos_reparto))]
        public virtual Secciones Fk_seccionNavigation { get; set; }
        [ForeignKey(nameof(fk_tipo_reparto))]
        [InverseProperty(nameof(Asientos_tipo_reparto.Asientos_codigos_reparto))]
        public virtual Asientos_tipo_reparto fk_tipo_repartoNavigation { get; set; }

        /// <summary>
        /// Each InverseProperty string must match the exact property name on the other class,
        /// including case; for example this one must match fk_codigo_repartoNavigation while
        /// Alb_liq_lin and Incidencia use Fk_codigo_repartoNavigation.
        /// </summary>
        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Activos_repartos> Activos_repartos { get; set; } = new List<Activos_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Alb_compra_repartos> Alb_compra_repartos { get; set; } = new List<Alb_compra_repartos>();

        [InverseProperty("Fk_codigo_repartoNavigation")]
        public virtual ICollection<Alb_liq_lin> Alb_liq_lin { get; set; } = new List<Alb_liq_lin>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Alb_venta_repartos> Alb_venta_repartos { get; set; } = new List<Alb_venta_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Asientos_reparto> Asientos_reparto { get; set; } = new List<Asientos_reparto>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Copages_lineas_repartos> Copages_lineas_repartos { get; set; } = new List<Copages_lineas_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Fac_compra_repartos> Fac_compra_repartos { get; set; } = new List<Fac_compra_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Facturas_simpl_lineas_repartos> Facturas_simpl_lineas_repartos { get; set; } = new List<Facturas_simpl_lineas_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Facturas_venta_repartos> Facturas_venta_repartos { get; set; } = new List<Facturas_venta_repartos>();

        [InverseProperty("Fk_codigo_repartoNavigation")]
        public virtual ICollection<Incidencia> Incidencia { get; set; } = new List<Incidencia>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Liquidaciones_lineas_repartos> Liquidaciones_lineas_repartos { get; set; } = new List<Liquidaciones_lineas_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Movs_inmovilizado_repartos> Movs_inmovilizado_repartos { get; set; } = new List<Movs_inmovilizado_repartos>();

        /// <summary>
        /// The paired property here is spelled fk_Codigo_repartoNavigation, and the text must match
        /// that spelling exactly.
        /// </summary>
        [InverseProperty("fk_Codigo_repartoNavigation")]
        public virtual ICollection<Patron_repartos> Patron_repartos { get; set; } = new List<Patron_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Ped_compra_repartos> Ped_compra_repartos { get; set; } = new List<Ped_compra_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Ped_venta_repartos> Ped_venta_repartos { get; set; } = new List<Ped_venta_repartos>();

        /// <summary>
        /// Personas and Proyecto reach this table through a navigation called
        /// Fk_cargo_habitualNavigation, not a reparto-named one, so the string must match that
        /// name.
        /// </summary>
        [InverseProperty("Fk_cargo_habitualNavigation")]
        public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

        /// <summary>
        /// Pairs with Plantilla_repartos_desglose.Fk_repartoNavigation, another name that differs
        /// from the common pattern.
        /// </summary>
        [InverseProperty("Fk_repartoNavigation")]
        public virtual ICollection<Plantilla_repartos_desglose> Plantilla_repartos_desglose { get; set; } = new List<Plantilla_repartos_desglose>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Pres_venta_repartos> Pres_venta_repartos { get; set; } = new List<Pres_venta_repartos>();

        [InverseProperty("fk_codigo_repartoNavigation")]
        public virtual ICollection<Previsiones_versiones_repartos> Previsiones_versiones_repartos { get; set; } = new List<Previsiones_versiones_repartos>();

        [InverseProperty("Fk_cargo_habitualNavigation")]
        public virtual ICollection<Proyecto> Proyecto { get; set; } = new List<Proyecto>();

        [InverseProperty("Fk_codigo_repartoNavigation")]
        public virtual ICollection<Traspasos_lineas> Traspasos_lineas { get; set; } = new List<Traspasos_lineas>();
    }
}
