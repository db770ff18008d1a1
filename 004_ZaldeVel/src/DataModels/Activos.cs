/*
 * Maps one row of the Activos table for Entity Framework Core. Scalar properties become columns
 * whose sizes and SQL types come from their annotations. The Fk_, Cuenta_ and Id_ string or number
 * properties hold foreign-key values, and the navigation properties below resolve them to the
 * related entities. Rows in Activos_amort_cotiz, Activos_imagenes, Activos_repartos,
 * Movs_inmovilizado and other Activos point back at this row through the collections at the end,
 * and InverseProperty pairs each side of a relationship.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Activos
{
    /// <summary>
    /// Primary key, up to 20 characters. The null! only silences the nullable warning: EF Core
    /// fills it on load, but a new instance needs a code before it is saved. Dependent tables
    /// reference it through 20-character columns.
    /// </summary>
    [Key]
    [StringLength(20)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    public byte? Tipo_activo { get; set; }

    [StringLength(5)]
    public string? Fk_familia { get; set; }

    [StringLength(6)]
    public string? Serie_doc { get; set; }

    [StringLength(20)]
    public string? Num_doc { get; set; }

    /// <summary>
    /// Maps to SQL Server datetime rather than datetime2, so stored values get its coarser
    /// precision and cannot be earlier than 1753.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_doc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_compra { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultima_amort { get; set; }

    /// <summary>
    /// decimal(15, 2) holds 15 digits with 2 after the point, so the largest value is
    /// 9,999,999,999,999.99 and only two decimals survive a save.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_compra { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_regularizado { get; set; }

    public byte? Tipo_amortizacion { get; set; }

    /// <summary>
    /// A 12-character account code that also serves as the foreign key for Cuenta_activoNavigation
    /// below; the other Cuenta_ columns work the same way.
    /// </summary>
    [StringLength(12)]
    public string? Cuenta_activo { get; set; }

    [StringLength(12)]
    public string? Cuenta_amort_acumulada { get; set; }

    [StringLength(12)]
    public string? Cuenta_dotacion_amort { get; set; }

    [StringLength(12)]
    public string? Cuenta_beneficio_amort { get; set; }

    public int? Vida_util { get; set; }

    public byte? Horas_turno { get; set; }

    public byte? Turnos { get; set; }

    /// <summary>
    /// decimal(5, 2) tops out at 999.99, so a rate such as 100.00 fits but 1000 does not.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_minima { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_maxima { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tasa_actual { get; set; }

    public bool En_curso { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    public string? Tags { get; set; }

    public byte[]? Bloqueo { get; set; }

    public byte? Tipo_activo_mobiliario { get; set; }

    public byte? Tipo_activo_inmobiliario { get; set; }

    [StringLength(12)]
    public string? Codigo_isin { get; set; }

    public byte? Periodo_liquidacion_intereses { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_vencimiento { get; set; }

    public byte? Tipo_calculo { get; set; }

    public short? Fk_divisa_origen { get; set; }

    /// <summary>
    /// decimal(15, 6) trades integer digits for precision: the largest value is 999,999,999.999999,
    /// nine integer digits against thirteen for the decimal(15, 2) amounts.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_compra { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_nominal { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_nominal { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_primera_amortizacion { get; set; }

    public int? Numero_vencimientos { get; set; }

    public int? Fk_centro { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(4)]
    public string? Fk_serie_libro { get; set; }

    public long? Fk_numero_libro { get; set; }

    [StringLength(20)]
    public string? Fk_activo_relacionado { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_comision { get; set; }

    public byte? Tipo_calculo_amort_mobiliario { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_cupon_corrido { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tir { get; set; }

    [StringLength(15)]
    public string? Fk_persona_gestor_activo { get; set; }

    [StringLength(12)]
    public string? Fk_cc_comisiones { get; set; }

    [StringLength(12)]
    public string? Fk_cc_cupon_corrido { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_maximo_subvencionable { get; set; }

    /// <summary>
    /// decimal(7, 4) allows up to 999.9999, so a value such as 12.3456 is kept exactly.
    /// </summary>
    [Column(TypeName = "decimal(7, 4)")]
    public decimal? porcentaje_subvencion { get; set; }

    [StringLength(20)]
    public string? Id_activo_destino_subvencion { get; set; }

    [StringLength(15)]
    public string? Entidad_ordenante_subvencion { get; set; }

    [StringLength(20)]
    public string? Usuario_creacion { get; set; }

    [StringLength(20)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_venta { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_cta_1111 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_beneficio_perdida { get; set; }

    /// <summary>
    /// Five navigations here target Asientos_cuentas_contables, so each InverseProperty names its
    /// partner collection on that type. Without these attributes, EF Core cannot tell which
    /// relationship a navigation belongs to.
    /// </summary>
    [ForeignKey("Cuenta_activo")]
    [InverseProperty("ActivosCuenta_activoNavigation")]
    public virtual Asientos_cuentas_contables? Cuenta_activoNavigation { get; set; }

    [ForeignKey("Cuenta_amort_acumulada")]
    [InverseProperty("ActivosCuenta_amort_acumuladaNavigation")]
    public virtual Asientos_cuentas_contables? Cuenta_amort_acumuladaNavigation { get; set; }

    [ForeignKey("Cuenta_dotacion_amort")]
    [InverseProperty("ActivosCuenta_dotacion_amortNavigation")]
    public virtual Asientos_cuentas_contables? Cuenta_dotacion_amortNavigation { get; set; }

    /// <summary>
    /// Three navigations target Personas, so each one needs its own InverseProperty for the same
    /// reason as the account navigations.
    /// </summary>
    [ForeignKey("Entidad_ordenante_subvencion")]
    [InverseProperty("ActivosEntidad_ordenante_subvencionNavigation")]
    public virtual Personas? Entidad_ordenante_subvencionNavigation { get; set; }

    /// <summary>
    /// Composite foreign key: the two columns are listed in the order of the Fac_compra key and
    /// must match it. The link only resolves when both Fk_serie_libro and Fk_numero_libro are set.
    /// </summary>
    [ForeignKey("Fk_serie_libro, Fk_numero_libro")]
    [InverseProperty("Activos")]
    public virtual Fac_compra? Fac_compra { get; set; }

    [ForeignKey("Fk_cc_comisiones")]
    [InverseProperty("ActivosFk_cc_comisionesNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_comisionesNavigation { get; set; }

    [ForeignKey("Fk_cc_cupon_corrido")]
    [InverseProperty("ActivosFk_cc_cupon_corridoNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_cupon_corridoNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Activos")]
    public virtual Centros? Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_divisa_origen")]
    [InverseProperty("Activos")]
    public virtual Divisas? Fk_divisa_origenNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Activos")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_familia")]
    [InverseProperty("Activos")]
    public virtual Familias_activos? Fk_familiaNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("ActivosFk_personaNavigation")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_persona_gestor_activo")]
    [InverseProperty("ActivosFk_persona_gestor_activoNavigation")]
    public virtual Personas? Fk_persona_gestor_activoNavigation { get; set; }

    /// <summary>
    /// Self-reference: Id_activo_destino_subvencion holds another row's Codigo, and the referenced
    /// row lists this one in InverseId_activo_destino_subvencionNavigation.
    /// </summary>
    [ForeignKey("Id_activo_destino_subvencion")]
    [InverseProperty("InverseId_activo_destino_subvencionNavigation")]
    public virtual Activos? Id_activo_destino_subvencionNavigation { get; set; }

    /// <summary>
    /// Every collection starts as an empty list, so code can add dependent rows to a new instance
    /// without a null check.
    /// </summary>
    [InverseProperty("Fk_activoNavigation")]
    public virtual ICollection<Activos_amort_cotiz> Activos_amort_cotiz { get; set; } = new List<Activos_amort_cotiz>();

    [InverseProperty("ActivoNavigation")]
    public virtual ICollection<Activos_imagenes> Activos_imagenes { get; set; } = new List<Activos_imagenes>();

    [InverseProperty("fk_activoNavigation")]
    public virtual ICollection<Activos_repartos> Activos_repartos { get; set; } = new List<Activos_repartos>();

    /// <summary>
    /// Holds the Activos rows whose Id_activo_destino_subvencion equals this row's Codigo.
    /// </summary>
    [InverseProperty("Id_activo_destino_subvencionNavigation")]
    public virtual ICollection<Activos> InverseId_activo_destino_subvencionNavigation { get; set; } = new List<Activos>();

    [InverseProperty("Fk_activoNavigation")]
    public virtual ICollection<Movs_inmovilizado> Movs_inmovilizado { get; set; } = new List<Movs_inmovilizado>();
}
