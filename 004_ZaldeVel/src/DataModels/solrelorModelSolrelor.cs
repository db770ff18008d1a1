/*
 * Maps three related tables for Entity Framework Core through data annotations. The first class is
 * identified by the pair Serie plus Numero. Both other classes point back to it with a composite
 * foreign key that lists those same two properties in the same order. Facturas_venta_fp extends
 * that key with Fk_forma_pago, so a header holds at most one row per Fk_forma_pago value.
 * Facturas_venta_impuestos has its own Guid key and only a non-unique index on Serie and Numero,
 * so a header can hold any number of those rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// EF Core's PrimaryKey attribute takes the first key property and then the rest, so the key is
/// (Serie, Numero) in that column order. The unique index on Id makes the database reject a second
/// row with the same Guid, even though Id is not part of the key.
/// </summary>
[PrimaryKey("Serie", new[] { "Numero" })]
[Index("Id", Name = "IX_Facturas_venta", IsUnique = true)]
public class Facturas_venta
{
    // StringLength(4) caps Serie at four characters, so "A001" fits and "A0001" does not. The
    // Serie columns of both child classes use the same cap, so their values always fit this key.
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    // A datetime column keeps both the date and the time of day, unlike the date-typed columns
    // further down.
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    // Divisa is a nullable foreign key to Divisas through DivisaNavigation. Null means no related
    // row, which makes this relationship optional.
    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    // The byte type limits each of the three Dia_pago values to 0 through 255, and null is also
    // allowed.
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    [StringLength(15)]
    public string Codigo_transportista { get; set; }

    [StringLength(40)]
    public string Matricula { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    [StringLength(15)]
    public string Representante2 { get; set; }

    // decimal(5, 2) leaves three integer digits and two decimals. 12.5 is stored as 12.50, 999.99
    // is the largest value, and 1000 does not fit.
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_pp { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_esp { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    public string Notas_internas { get; set; }

    [StringLength(1000)]
    public string Notas_factura { get; set; }

    public byte[] Bloqueo { get; set; }

    [StringLength(8)]
    public string Porte { get; set; }

    // Non-nullable bool columns are required in the model, and a new instance starts as false.
    public bool Ivas_modificados { get; set; }

    public bool Impuestos_modificados { get; set; }

    // decimal(20, 6) leaves fourteen integer digits and six decimals, so 1234.5 is stored as
    // 1234.500000.
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ultima_fecha_impresion { get; set; }

    // Fk_centro is a non-nullable int, so every row must carry a value and the relationship to
    // Centros through Fk_centroNavigation is required. A new instance starts at 0.
    public int Fk_centro { get; set; }

    [StringLength(10)]
    public string Dev_serie { get; set; }

    [StringLength(20)]
    public string Dev_numero { get; set; }

    [StringLength(300)]
    public string Dev_descripcion { get; set; }

    public short? Fk_mot_devolucion { get; set; }

    // A date column stores no time of day, so any time part set on this DateTime is not kept in
    // the table.
    [Column(TypeName = "date")]
    public DateTime? Fecha_integracion { get; set; }

    [StringLength(12)]
    public string Fk_c_contable_integrada { get; set; }

    public short? Contador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Dev_fecha { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_banco_empresa { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_inv { get; set; }

    // Id is outside the primary key, and only the IX_Facturas_venta index declared on the class
    // keeps it unique.
    public Guid Id { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(10)]
    public string Fk_incoterm { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [StringLength(15)]
    public string Cae_destinatario { get; set; }

    [StringLength(15)]
    public string Fk_destinatario { get; set; }

    public Guid? Fk_direccion_destinatario { get; set; }

    public byte? Tarifa { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_entrega_cuenta { get; set; }

    [StringLength(4)]
    public string Serie_factura_final { get; set; }

    public long? Numero_factura_final { get; set; }

    public bool Factura_cobro_anticipado { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_consolidacion_inventario { get; set; }

    [StringLength(50)]
    public string Horario_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recogida { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_limite_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega_concreta { get; set; }

    public int? Dias_entrega { get; set; }

    [StringLength(30)]
    public string Ref_alternativa { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(50)]
    public string Desc_incoterm_extension { get; set; }

    [StringLength(30)]
    public string Contenedores { get; set; }

    [StringLength(100)]
    public string Precintos { get; set; }

    public int? Total_pales { get; set; }

    public int? Total_bultos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Total_cantidad { get; set; }

    [StringLength(20)]
    public string num_carnet_aplicador { get; set; }

    [StringLength(20)]
    public string Dni_propietario_carnet_aplicador { get; set; }

    [StringLength(100)]
    public string Nombre_cliente { get; set; }

    [StringLength(20)]
    public string Identificacion_cliente { get; set; }

    [StringLength(100)]
    public string Direccion_completa { get; set; }

    [StringLength(100)]
    public string Municipio { get; set; }

    [StringLength(10)]
    public string Codigo_postal { get; set; }

    [StringLength(100)]
    public string Provincia { get; set; }

    [StringLength(100)]
    public string Pais { get; set; }

    [Column(TypeName = "decimal(20, 3)")]
    public decimal? Contenido_neto { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_operacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultimo_envio { get; set; }

    public bool? Iva_criterio_caja { get; set; }

    [StringLength(200)]
    public string Persona_contacto { get; set; }

    public int? Fk_buzon_documentos { get; set; }

    [StringLength(4)]
    public string SerieTipoDoc_link { get; set; }

    [StringLength(4)]
    public string Serie_link { get; set; }

    public long? Numero_link { get; set; }

    public int? Fk_campana { get; set; }

    public long? Numero_remesa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validar_integracion { get; set; }

    [StringLength(12)]
    public string Id_filtro { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto_arc { get; set; }

    public bool? Gen_otra_empresa { get; set; }

    [StringLength(20)]
    public string Codigo_ropo { get; set; }

    public int? Fk_seccion { get; set; }

    public short? Fk_divisa_cliente { get; set; }

    // decimal(14, 5) leaves nine integer digits and five decimals, so a rate such as 1.08375 fits
    // exactly.
    [Column(TypeName = "decimal(14, 5)")]
    public decimal? Cambio_divisa_cliente { get; set; }

    public bool? Pendiente_firma_web { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_firma_web { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? SII_Fecha { get; set; }

    [StringLength(50)]
    public string SII_CSV { get; set; }

    public byte? SII_Estado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_envio_seres { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Tipo_cambio_local { get; set; }

    [StringLength(15)]
    public string Representante3 { get; set; }

    [StringLength(15)]
    public string Representante4 { get; set; }

    [StringLength(15)]
    public string Representante5 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

    public int? Fk_finca { get; set; }

    [StringLength(22)]
    public string Fk_articulo_actuacion { get; set; }

    public Guid? Fk_escandallo { get; set; }

    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad_base_escandallo { get; set; }

    [StringLength(4)]
    public string Serie_fs { get; set; }

    public long? Numero_fs_desde { get; set; }

    public long? Numero_fs_hasta { get; set; }

    // Eight navigations here target Personas: Codigo_cliente, Codigo_transportista,
    // Fk_destinatario and Representante1 to Representante5. Each InverseProperty names a distinct
    // collection on Personas. Without it, EF Core could not tell which collection pairs with which
    // foreign key. The virtual modifier lets lazy-loading proxies override the property when that
    // feature is enabled.
    [ForeignKey("Codigo_cliente")]
    [InverseProperty("Facturas_ventaCodigo_clienteNavigation")]
    public virtual Personas Codigo_clienteNavigation { get; set; }

    // Personas_direcciones is targeted three times, through Codigo_direccion_envio,
    // Codigo_direccion_fiscal and Fk_direccion_destinatario. Each one therefore names its own
    // inverse collection, and the nullable Guid keys make all three optional.
    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("Facturas_ventaCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("Facturas_ventaCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones Codigo_direccion_fiscalNavigation { get; set; }

    [ForeignKey("Codigo_transportista")]
    [InverseProperty("Facturas_ventaCodigo_transportistaNavigation")]
    public virtual Personas Codigo_transportistaNavigation { get; set; }

    // Divisas is reached twice, through Divisa and Fk_divisa_cliente, so these two navigations
    // also need distinct inverse names.
    [ForeignKey("Divisa")]
    [InverseProperty("Facturas_ventaDivisaNavigation")]
    public virtual Divisas DivisaNavigation { get; set; }

    // When a target type is reached only once, the navigation uses the plain Facturas_venta
    // collection on that type as its inverse. A string foreign key such as this one must hold the
    // principal's key value exactly.
    [ForeignKey("Fk_articulo_actuacion")]
    [InverseProperty("Facturas_venta")]
    public virtual Articulos Fk_articulo_actuacionNavigation { get; set; }

    [ForeignKey("Fk_buzon_documentos")]
    [InverseProperty("Facturas_venta")]
    public virtual buzon_documento Fk_buzon_documentosNavigation { get; set; }

    [ForeignKey("Fk_c_contable_integrada")]
    [InverseProperty("Facturas_venta")]
    public virtual Asientos_cuentas_contables Fk_c_contable_integradaNavigation { get; set; }

    [ForeignKey("Fk_campana")]
    [InverseProperty("Facturas_venta")]
    public virtual Campañas Fk_campanaNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Facturas_venta")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("Facturas_venta")]
    public virtual Cuentas_banco_empresa Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_destinatario")]
    [InverseProperty("Facturas_ventaFk_destinatarioNavigation")]
    public virtual Personas Fk_destinatarioNavigation { get; set; }

    [ForeignKey("Fk_direccion_destinatario")]
    [InverseProperty("Facturas_ventaFk_direccion_destinatarioNavigation")]
    public virtual Personas_direcciones Fk_direccion_destinatarioNavigation { get; set; }

    [ForeignKey("Fk_divisa_cliente")]
    [InverseProperty("Facturas_ventaFk_divisa_clienteNavigation")]
    public virtual Divisas Fk_divisa_clienteNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Facturas_venta")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_escandallo")]
    [InverseProperty("Facturas_venta")]
    public virtual Escandallo_cabecera Fk_escandalloNavigation { get; set; }

    [ForeignKey("Fk_finca")]
    [InverseProperty("Facturas_venta")]
    public virtual Fincas Fk_fincaNavigation { get; set; }

    [ForeignKey("Fk_incoterm")]
    [InverseProperty("Facturas_venta")]
    public virtual Incoterm Fk_incotermNavigation { get; set; }

    [ForeignKey("Fk_mot_devolucion")]
    [InverseProperty("Facturas_venta")]
    public virtual Motivos_devolucion Fk_mot_devolucionNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Facturas_venta")]
    public virtual Secciones Fk_seccionNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Facturas_venta")]
    public virtual Formas_envio Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Facturas_venta")]
    public virtual Formas_de_pago Forma_pagoNavigation { get; set; }

    [ForeignKey("Porte")]
    [InverseProperty("Facturas_venta")]
    public virtual Portes PorteNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("Facturas_ventaRepresentante1Navigation")]
    public virtual Personas Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("Facturas_ventaRepresentante2Navigation")]
    public virtual Personas Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("Facturas_ventaRepresentante3Navigation")]
    public virtual Personas Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("Facturas_ventaRepresentante4Navigation")]
    public virtual Personas Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("Facturas_ventaRepresentante5Navigation")]
    public virtual Personas Representante5Navigation { get; set; }

    // Serie is both part of the primary key and the foreign key to Series_facturas_venta. Key
    // properties are required, so every row links to a row there. Changing Serie changes the row's
    // identity.
    [ForeignKey("Serie")]
    [InverseProperty("Facturas_venta")]
    public virtual Series_facturas_venta SerieNavigation { get; set; }

    // Each collection starts as an empty list, so children can be added to a new instance without
    // a null check. When a child added here is saved, EF Core fills the child's Serie and Numero
    // from this row's key.
    [InverseProperty("Facturas_venta")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Facturas_venta")]
    public virtual ICollection<Facturas_venta_fp> Facturas_venta_fp { get; set; } = new List<Facturas_venta_fp>();

    [InverseProperty("Facturas_venta")]
    public virtual ICollection<Facturas_venta_impuestos> Facturas_venta_impuestos { get; set; } = new List<Facturas_venta_impuestos>();

    [InverseProperty("Facturas_venta")]
    public virtual ICollection<Facturas_venta_ivas> Facturas_venta_ivas { get; set; } = new List<Facturas_venta_ivas>();

    [InverseProperty("Facturas_venta")]
    public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineas { get; set; } = new List<Facturas_venta_lineas>();
}

/// <summary>
/// The key is (Serie, Numero, Fk_forma_pago): the first two identify the header and the third the
/// payment row. For example, ("A", 10, 3) and ("A", 10, 4) can coexist, but a second ("A", 10, 3)
/// is rejected.
/// </summary>
[PrimaryKey("Serie", new[] { "Numero", "Fk_forma_pago" })]
public class Facturas_venta_fp
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    // Fk_forma_pago is both the third key part and the foreign key to Formas_de_pago, so that
    // relationship is required.
    [Key]
    public int Fk_forma_pago { get; set; }

    // Importe is nullable, so a row can exist for a payment method without an amount. It uses the
    // same decimal(20, 6) precision as the header totals.
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe { get; set; }

    // ForeignKey on a navigation takes a comma-separated list of property names. The order must
    // match the header's key order, Serie then Numero, for the composite key to line up.
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Facturas_venta_fp")]
    public virtual Facturas_venta Facturas_venta { get; set; }

    [ForeignKey("Fk_forma_pago")]
    [InverseProperty("Facturas_venta_fp")]
    public virtual Formas_de_pago Fk_forma_pagoNavigation { get; set; }
}

/// <summary>
/// This index is not unique. It speeds up finding all rows of one header but still allows the same
/// Codigo_impuesto to appear more than once per header.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Facturas_venta_impuestos_Serie_Numero")]
public class Facturas_venta_impuestos
{
    /// <summary>
    /// Id alone is the primary key, so Serie and Numero act only as the foreign key here.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Codigo_impuesto is a non-nullable short, so each row must reference an Impuestos row through
    /// Codigo_impuestoNavigation.
    /// </summary>
    public short Codigo_impuesto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// The rate columns use decimal(5, 2), or decimal(6, 3) for Valor_recargo, which allows up to
    /// 999.999. The amount columns use decimal(15, 6). Nothing in this class ties an amount to its
    /// rate or to Importe_base; each is stored as set.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }

    /// <summary>
    /// Repercutir_total_documento is non-nullable, so every row stores an explicit true or false
    /// value.
    /// </summary>
    public bool Repercutir_total_documento { get; set; }

    [ForeignKey("Codigo_impuesto")]
    [InverseProperty("Facturas_venta_impuestos")]
    public virtual Impuestos Codigo_impuestoNavigation { get; set; }

    /// <summary>
    /// This navigation uses the same Serie-then-Numero composite foreign key as Facturas_venta_fp.
    /// Its inverse is the Facturas_venta_impuestos collection on the header.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Facturas_venta_impuestos")]
    public virtual Facturas_venta Facturas_venta { get; set; }
}
