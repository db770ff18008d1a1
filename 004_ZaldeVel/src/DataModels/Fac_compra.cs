/*
 * Maps one row of a table to an Entity Framework Core entity, identified by the pair Serie and
 * Numero, and also carrying a Guid Id that a unique index keeps distinct. Scalar properties hold
 * header values such as dates, percentages, totals and free-text notes, and attributes fix their
 * column types and maximum lengths. Each foreign-key property pairs with a virtual navigation that
 * EF Core fills when the related row is loaded. Four collections receive child rows from Activos,
 * Fac_compra_impuestos, Fac_compra_ivas and Fac_compra_lineas, each pointing back through a
 * navigation named Fac_compra.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key order is Serie then Numero. Dependents that declare the composite foreign key as "Serie,
/// Numero" rely on that same order, so reordering it here breaks those relationships.
/// </summary>
[PrimaryKey("Serie", "Numero")]
[Index("Id", Name = "IX_Fac_compra", IsUnique = true)]
public class Fac_compra
{
    /// <summary>
    /// Serie is also the foreign key behind SerieNavigation, so a value must match a row there. Its
    /// 4-character limit matches Serie in the child tables.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    /// <summary>
    /// datetime columns keep the time of day, unlike the date-typed columns further down, which
    /// store only the day.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    /// <summary>
    /// Nullable foreign keys such as Divisa, Forma_pago and Forma_envio make their relationships
    /// optional: null means no related row, and the matching navigation stays null.
    /// </summary>
    public short? Divisa { get; set; }
    public int? Forma_pago { get; set; }
    public int? Forma_envio { get; set; }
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

    /// <summary>
    /// decimal(5, 2) keeps two decimals and at most three integer digits, so 12.5 is stored as
    /// 12.50 and the column cannot hold 1000 or more.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_pp { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_esp { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    [StringLength(1000)]
    public string Notas_internas { get; set; }

    [StringLength(1000)]
    public string Notas_factura { get; set; }

    public byte[] Bloqueo { get; set; }

    [StringLength(8)]
    public string Porte { get; set; }

    public bool Ivas_modificados { get; set; }
    public bool Impuestos_modificados { get; set; }

    /// <summary>
    /// decimal(20, 6) keeps six decimals and up to 14 integer digits, which is wider than the
    /// decimal(15, 6) amounts of the child rows.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    /// <summary>
    /// Both address keys point to the same Personas_direcciones table. The distinct InverseProperty
    /// names on their navigations keep the two relationships apart.
    /// </summary>
    public Guid? Codigo_direccion_fiscal { get; set; }
    public Guid? Codigo_direccion_envio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ultima_fecha_impresion { get; set; }

    /// <summary>
    /// Fk_centro is the only non-nullable int foreign key here, so EF Core treats this relationship
    /// as required and every row must reference an existing Centros row.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(10)]
    public string Dev_serie { get; set; }

    [StringLength(20)]
    public string Dev_numero { get; set; }

    [StringLength(200)]
    public string Dev_descripcion { get; set; }

    public short? Fk_mot_devolucion { get; set; }

    /// <summary>
    /// date columns drop the time part, so any time of day on the assigned DateTime is lost when
    /// the value is read back.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_integracion { get; set; }

    [StringLength(12)]
    public string Fk_c_contable_integrada { get; set; }

    public short? Contador { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_banco_empresa { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_inv { get; set; }

    public Guid Id { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    public byte? Tarifa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Dev_fecha { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recepcion { get; set; }

    public byte Tipo_factura { get; set; }

    [StringLength(4)]
    public string Serie_fac_proveedor { get; set; }

    public long? Numero_fac_proveedor { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_consolidacion_inventario { get; set; }

    /// <summary>
    /// With no StringLength, these two strings get no length limit from this class, so EF Core maps
    /// them to the provider's unbounded text type.
    /// </summary>
    public string Observaciones { get; set; }
    public string Observaciones_internas { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_operacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultimo_envio { get; set; }

    public bool? Iva_criterio_caja { get; set; }
    public long? Numero_autofactura_persona { get; set; }
    public byte? Regimen_ss { get; set; }

    [StringLength(200)]
    public string Persona_contacto { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public int? Fk_buzon_documentos { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    public long? Numero_remesa { get; set; }
    public int? Fk_seccion { get; set; }
    public int? Fk_campanya { get; set; }
    public int? Fk_empresa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validar_integracion { get; set; }

    [StringLength(12)]
    public string Id_filtro { get; set; }

    [StringLength(40)]
    public string Serie_numero_factura_sii { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_registro { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? SII_Fecha { get; set; }

    [StringLength(50)]
    public string SII_CSV { get; set; }

    public byte? SII_Estado { get; set; }

    [StringLength(15)]
    public string Representante3 { get; set; }

    [StringLength(15)]
    public string Representante4 { get; set; }

    [StringLength(15)]
    public string Representante5 { get; set; }

    [StringLength(200)]
    public string Nombre_fichero { get; set; }

    /// <summary>
    /// Collections start as empty lists so callers can add children to a new instance without a
    /// null check. EF Core adds loaded rows to the same list.
    /// </summary>
    [InverseProperty("Fac_compra")]
    public virtual ICollection<Activos> Activos { get; set; } = new List<Activos>();

    /// <summary>
    /// Personas_direcciones has a separate collection for each address relationship, named in
    /// InverseProperty. Without that name, EF Core could not tell which collection pairs with which
    /// foreign key.
    /// </summary>
    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("Fac_compraCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("Fac_compraCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones Codigo_direccion_fiscalNavigation { get; set; }

    /// <summary>
    /// Codigo_persona, Codigo_transportista and Representante1 to Representante5 all reference
    /// Personas, so each uses its own inverse collection name there, and all share the 15-character
    /// key length.
    /// </summary>
    [ForeignKey("Codigo_persona")]
    [InverseProperty("Fac_compraCodigo_personaNavigation")]
    public virtual Personas Codigo_personaNavigation { get; set; }

    [ForeignKey("Codigo_transportista")]
    [InverseProperty("Fac_compraCodigo_transportistaNavigation")]
    public virtual Personas Codigo_transportistaNavigation { get; set; }

    /// <summary>
    /// Navigations are virtual so lazy-loading proxies, when enabled, can override them. Otherwise
    /// they stay null until loaded through Include or an explicit load.
    /// </summary>
    [ForeignKey("Divisa")]
    [InverseProperty("Fac_compra")]
    public virtual Divisas DivisaNavigation { get; set; }
    
    [ForeignKey("Fk_buzon_documentos")]
    [InverseProperty("Fac_compra")]
    public virtual buzon_documento Fk_buzon_documentosNavigation { get; set; }

    [ForeignKey("Fk_c_contable_integrada")]
    [InverseProperty("Fac_compra")]
    public virtual Asientos_cuentas_contables Fk_c_contable_integradaNavigation { get; set; }

    [ForeignKey("Fk_campanya")]
    [InverseProperty("Fac_compra")]
    public virtual Campañas Fk_campanyaNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Fac_compra")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("Fac_compra")]
    public virtual Cuentas_banco_empresa Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Fac_compra")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_mot_devolucion")]
    [InverseProperty("Fac_compra")]
    public virtual Motivos_devolucion Fk_mot_devolucionNavigation { get; set; }

    /// <summary>
    /// These collections hold child rows whose Serie and Numero equal this row's key.
    /// </summary>
    [InverseProperty("Fac_compra")]
    public virtual ICollection<Fac_compra_impuestos> Fac_compra_impuestos { get; set; } = new List<Fac_compra_impuestos>();

    [InverseProperty("Fac_compra")]
    public virtual ICollection<Fac_compra_ivas> Fac_compra_ivas { get; set; } = new List<Fac_compra_ivas>();

    [InverseProperty("Fac_compra")]
    public virtual ICollection<Fac_compra_lineas> Fac_compra_lineas { get; set; } = new List<Fac_compra_lineas>();

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Fac_compra")]
    public virtual Secciones Fk_seccionNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Fac_compra")]
    public virtual Formas_envio Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Fac_compra")]
    public virtual Formas_de_pago Forma_pagoNavigation { get; set; }

    [ForeignKey("Porte")]
    [InverseProperty("Fac_compra")]
    public virtual Portes PorteNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("Fac_compraRepresentante1Navigation")]
    public virtual Personas Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("Fac_compraRepresentante2Navigation")]
    public virtual Personas Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("Fac_compraRepresentante3Navigation")]
    public virtual Personas Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("Fac_compraRepresentante4Navigation")]
    public virtual Personas Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("Fac_compraRepresentante5Navigation")]
    public virtual Personas Representante5Navigation { get; set; }

    /// <summary>
    /// Serie is both part of the primary key and this foreign key, so a saved row cannot move to
    /// another series by editing it: EF Core refuses to modify a key property of a tracked entity.
    /// </summary>
    [ForeignKey("Serie")]
    [InverseProperty("Fac_compra")]
    public virtual Series_facturas_compra SerieNavigation { get; set; }
}
