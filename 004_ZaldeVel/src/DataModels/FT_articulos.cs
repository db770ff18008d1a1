/*
 * EF Core entity keyed by Codigo_FT that holds many nullable attributes and foreign keys. There
 * are eleven string keys into Articulos and five four-character keys into FT_com_ons, plus single
 * keys into Denom_origen, FT_Descripcion, Centros and Personas. Each key is tied to a virtual
 * navigation by ForeignKey, and InverseProperty names the matching collection on the other entity
 * so EF Core can tell parallel relationships apart. Eight collections list the rows in other
 * tables that point back to this record. Every scalar property except the key is nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class FT_articulos
{
    /// <summary>
    /// Primary key of at most 20 characters. The null! initializer only silences the nullable
    /// warning, so a new instance has a null key until one is assigned.
    /// </summary>
    [Key]
    [StringLength(20)]
    public string Codigo_FT { get; set; } = null!;

    /// <summary>
    /// Fk_articulo and the component keys that follow (envase through separador, plus bozal further
    /// down) all point at Articulos and are capped at 22 characters. Each one has its own
    /// navigation, so one Articulos row can be linked in several roles at once.
    /// </summary>
    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    /// <summary>
    /// As a short? key it must be compatible with the key type of Denom_origen, which
    /// Fk_DONavigation reaches through it. Null means there is no link.
    /// </summary>
    public short? Fk_DO { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_envase { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_tapon { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_etiqueta { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_palet { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_capsula { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_contra { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_caja { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_malla { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_separador { get; set; }

    /// <summary>
    /// There is no StringLength here, so under EF Core conventions this maps to an unbounded string
    /// column, unlike the 500-character text fields nearby.
    /// </summary>
    public string? Descripcion_etiqueta { get; set; }

    public string? Descripcion_contra { get; set; }

    [StringLength(500)]
    public string? Etiqueta_caja { get; set; }

    [StringLength(500)]
    public string? Descripcion_caja { get; set; }

    /// <summary>
    /// Nullable bools have three states, and null is distinct from false, so code that reads these
    /// flags must decide how to treat an unset value.
    /// </summary>
    public bool? Sello_DO { get; set; }

    public bool? Fecha_collita_marca { get; set; }

    public bool? Lote_marca { get; set; }

    public bool? Fecha_envase_marca { get; set; }

    public bool? Fecha_juliana_marca { get; set; }

    public bool? Fecha_caducidad_marca { get; set; }

    /// <summary>
    /// The five *_com_on keys are four characters long, matching FT_com_ons.Codigo. Each has a
    /// *_com_on_desc text column further down that is stored separately from the linked row's
    /// Descripcion.
    /// </summary>
    [StringLength(4)]
    public string? Fk_lote_com_on { get; set; }

    [StringLength(4)]
    public string? Fk_fecha_collita_com_on { get; set; }

    [StringLength(4)]
    public string? Fk_fecha_envase_com_on { get; set; }

    [StringLength(4)]
    public string? Fk_fecha_juliana_com_on { get; set; }

    [StringLength(4)]
    public string? Fk_fecha_caducidad_com_on { get; set; }

    /// <summary>
    /// As short? these counts top out at 32,767. Nothing in the model relates Cajas_palet to
    /// Cajas_piso and Pisos_palet.
    /// </summary>
    public short? Cajas_piso { get; set; }

    public short? Cajas_palet { get; set; }

    public short? Pisos_palet { get; set; }

    [StringLength(500)]
    public string? Prevision_mensual { get; set; }

    [StringLength(500)]
    public string? Estacionalidad { get; set; }

    [StringLength(500)]
    public string? Info_relevante_comercial { get; set; }

    public byte? Status { get; set; }

    /// <summary>
    /// Mapped to the datetime column type, so a time of day is stored along with the date.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_definitiva { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    public short? Edicion { get; set; }

    [StringLength(500)]
    public string? Observaciones_CustServ { get; set; }

    [StringLength(150)]
    public string? Descripcion { get; set; }

    [StringLength(500)]
    public string? Clientes { get; set; }

    public bool? Articulo_continuidad { get; set; }

    [StringLength(500)]
    public string? Info_relevante_produccion { get; set; }

    [StringLength(150)]
    public string? Lote_com_on_desc { get; set; }

    [StringLength(150)]
    public string? Fecha_collita_com_on_desc { get; set; }

    [StringLength(150)]
    public string? Fecha_envase_com_on_desc { get; set; }

    [StringLength(150)]
    public string? Fecha_juliana_com_on_desc { get; set; }

    [StringLength(150)]
    public string? Fecha_caducidad_com_on_desc { get; set; }

    /// <summary>
    /// Four characters, matching FT_Descripcion.Codigo; the link is resolved through
    /// Fk_FT_descripcionNavigation.
    /// </summary>
    [StringLength(4)]
    public string? Fk_FT_descripcion { get; set; }

    /// <summary>
    /// decimal(10, 3) allows 7 integer digits and 3 decimals, so the largest value is 9,999,999.999
    /// and a fourth decimal place cannot be kept.
    /// </summary>
    [Column(TypeName = "decimal(10, 3)")]
    public decimal? Altura_caja { get; set; }

    [Column(TypeName = "decimal(10, 3)")]
    public decimal? Longitud_caja { get; set; }

    [Column(TypeName = "decimal(10, 3)")]
    public decimal? Anchura_caja { get; set; }

    /// <summary>
    /// decimal(6, 3) leaves 3 integer digits, so this weight and the pallet measurements below top
    /// out at 999.999. Peso_bruto_palet uses decimal(10, 3) instead.
    /// </summary>
    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Peso_bruto_caja { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Altura_palet { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Longitud_palet { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Anchura_palet { get; set; }

    [Column(TypeName = "decimal(10, 3)")]
    public decimal? Peso_bruto_palet { get; set; }

    /// <summary>
    /// decimal(5, 2) holds values up to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Cantidad_por_bulto { get; set; }

    public bool? Malla { get; set; }

    public bool? Separador { get; set; }

    public string? Observaciones_nueva_presentacion { get; set; }

    public bool? Ok_nueva_presentacion { get; set; }

    [StringLength(50)]
    public string? Fk_GTIN13 { get; set; }

    [StringLength(50)]
    public string? Fk_GTIN14 { get; set; }

    [StringLength(15)]
    public string? Fk_cliente { get; set; }

    public bool? Capsula { get; set; }

    public bool? Etiqueta { get; set; }

    public bool? Contra { get; set; }

    /// <summary>
    /// These are plain int day counts with no range check in the model, so negative values are not
    /// rejected here.
    /// </summary>
    public int? Dias_caducidad { get; set; }

    public int? Dias_consumo_preferente { get; set; }

    public int? Fk_centro_habitual { get; set; }

    [StringLength(200)]
    public string? Aux1 { get; set; }

    [StringLength(200)]
    public string? Aux2 { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_bozal { get; set; }

    public bool? Bozal { get; set; }

    [StringLength(50)]
    public string? configuracion_palet { get; set; }

    public int? Altura_eti_frontal { get; set; }

    public int? Altura_sello_do { get; set; }

    public int? Altura_contraetiqueta { get; set; }

    [StringLength(50)]
    public string? Formato_label_caducidad { get; set; }

    /// <summary>
    /// Each navigation is bound to its key property by ForeignKey and to the collection on the
    /// other entity by InverseProperty.
    /// </summary>
    [ForeignKey("Fk_DO")]
    [InverseProperty("FT_articulos")]
    public virtual Denom_origen? Fk_DONavigation { get; set; }

    [ForeignKey("Fk_FT_descripcion")]
    [InverseProperty("FT_articulos")]
    public virtual FT_Descripcion? Fk_FT_descripcionNavigation { get; set; }

    /// <summary>
    /// Eleven navigations target Articulos, so each InverseProperty names a distinct collection
    /// (FT_articulosFk_articulo_*Navigation). Without these names EF Core could not pair them.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("FT_articulosFk_articuloNavigation")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_bozal")]
    [InverseProperty("FT_articulosFk_articulo_bozalNavigation")]
    public virtual Articulos? Fk_articulo_bozalNavigation { get; set; }

    [ForeignKey("Fk_articulo_caja")]
    [InverseProperty("FT_articulosFk_articulo_cajaNavigation")]
    public virtual Articulos? Fk_articulo_cajaNavigation { get; set; }

    [ForeignKey("Fk_articulo_capsula")]
    [InverseProperty("FT_articulosFk_articulo_capsulaNavigation")]
    public virtual Articulos? Fk_articulo_capsulaNavigation { get; set; }

    [ForeignKey("Fk_articulo_contra")]
    [InverseProperty("FT_articulosFk_articulo_contraNavigation")]
    public virtual Articulos? Fk_articulo_contraNavigation { get; set; }

    [ForeignKey("Fk_articulo_envase")]
    [InverseProperty("FT_articulosFk_articulo_envaseNavigation")]
    public virtual Articulos? Fk_articulo_envaseNavigation { get; set; }

    [ForeignKey("Fk_articulo_etiqueta")]
    [InverseProperty("FT_articulosFk_articulo_etiquetaNavigation")]
    public virtual Articulos? Fk_articulo_etiquetaNavigation { get; set; }

    [ForeignKey("Fk_articulo_malla")]
    [InverseProperty("FT_articulosFk_articulo_mallaNavigation")]
    public virtual Articulos? Fk_articulo_mallaNavigation { get; set; }

    [ForeignKey("Fk_articulo_palet")]
    [InverseProperty("FT_articulosFk_articulo_paletNavigation")]
    public virtual Articulos? Fk_articulo_paletNavigation { get; set; }

    [ForeignKey("Fk_articulo_separador")]
    [InverseProperty("FT_articulosFk_articulo_separadorNavigation")]
    public virtual Articulos? Fk_articulo_separadorNavigation { get; set; }

    [ForeignKey("Fk_articulo_tapon")]
    [InverseProperty("FT_articulosFk_articulo_taponNavigation")]
    public virtual Articulos? Fk_articulo_taponNavigation { get; set; }

    [ForeignKey("Fk_centro_habitual")]
    [InverseProperty("FT_articulos")]
    public virtual Centros? Fk_centro_habitualNavigation { get; set; }

    /// <summary>
    /// This 15-character key into Personas is separate from the free-text Clientes column.
    /// </summary>
    [ForeignKey("Fk_cliente")]
    [InverseProperty("FT_articulos")]
    public virtual Personas? Fk_clienteNavigation { get; set; }

    [ForeignKey("Fk_fecha_caducidad_com_on")]
    [InverseProperty("FT_articulosFk_fecha_caducidad_com_onNavigation")]
    public virtual FT_com_ons? Fk_fecha_caducidad_com_onNavigation { get; set; }

    [ForeignKey("Fk_fecha_collita_com_on")]
    [InverseProperty("FT_articulosFk_fecha_collita_com_onNavigation")]
    public virtual FT_com_ons? Fk_fecha_collita_com_onNavigation { get; set; }

    [ForeignKey("Fk_fecha_envase_com_on")]
    [InverseProperty("FT_articulosFk_fecha_envase_com_onNavigation")]
    public virtual FT_com_ons? Fk_fecha_envase_com_onNavigation { get; set; }

    [ForeignKey("Fk_fecha_juliana_com_on")]
    [InverseProperty("FT_articulosFk_fecha_juliana_com_onNavigation")]
    public virtual FT_com_ons? Fk_fecha_juliana_com_onNavigation { get; set; }

    [ForeignKey("Fk_lote_com_on")]
    [InverseProperty("FT_articulosFk_lote_com_onNavigation")]
    public virtual FT_com_ons? Fk_lote_com_onNavigation { get; set; }

    /// <summary>
    /// Dependent collections start as empty lists, so callers can add to them without a null check.
    /// EF Core fills them when the related rows are loaded.
    /// </summary>
    [InverseProperty("Fk_ficha_tecnicaNavigation")]
    public virtual ICollection<Contratos_venta_lineas> Contratos_venta_lineas { get; set; } = new List<Contratos_venta_lineas>();

    [InverseProperty("Fk_ficha_tecnicaNavigation")]
    public virtual ICollection<Escandallo_cabecera> Escandallo_cabecera { get; set; } = new List<Escandallo_cabecera>();

    /// <summary>
    /// Hoja_carga_linea references this entity through two navigations, Fk_ficha_tecnicaNavigation
    /// and Fk_ficha_tecnica_loteNavigation. There are therefore two collections, and each
    /// InverseProperty picks its own one.
    /// </summary>
    [InverseProperty("Fk_ficha_tecnicaNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_ficha_tecnicaNavigation { get; set; } = new List<Hoja_carga_linea>();

    [InverseProperty("Fk_ficha_tecnica_loteNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_ficha_tecnica_loteNavigation { get; set; } = new List<Hoja_carga_linea>();

    [InverseProperty("Fk_ficha_tecnicaNavigation")]
    public virtual ICollection<Lotes> Lotes { get; set; } = new List<Lotes>();

    [InverseProperty("Fk_ficha_tecnicaNavigation")]
    public virtual ICollection<Op> Op { get; set; } = new List<Op>();

    [InverseProperty("Fk_ficha_tecnicaNavigation")]
    public virtual ICollection<Ped_venta_lineas> Ped_venta_lineas { get; set; } = new List<Ped_venta_lineas>();

    [InverseProperty("Fk_ficha_tecnicaNavigation")]
    public virtual ICollection<Pres_venta_lineas> Pres_venta_lineas { get; set; } = new List<Pres_venta_lineas>();
}
