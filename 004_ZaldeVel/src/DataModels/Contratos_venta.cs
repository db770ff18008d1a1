/*
 * Maps one sales contract header row to an Entity Framework Core entity keyed by series plus
 * number, holding dates, payment terms, discounts, notes, totals and audit columns. Code and Guid
 * columns act as foreign keys whose navigation properties load the referenced party, addresses,
 * currency, centre, company, incoterm, shipping and payment methods, carriage and series. Three
 * collections hold the child rows (lines, per-IVA totals and other-tax totals). Each child points
 * back through its own Serie and Numero pair, so child rows can only be stored against an existing
 * header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key is composite and ordered Serie then Numero. The child classes name their foreign key as
/// "Serie, Numero" in this same order, so reordering the key here would break every child
/// relationship.
/// </summary>
[PrimaryKey("Serie", "Numero")]
public class Contratos_venta
{
    /// <summary>
    /// Limited to 4 characters, the same length the child rows use for their Serie column. It is
    /// also the foreign key to Series_contratos_venta through SerieNavigation.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    /// <summary>
    /// Because the key is composite, the same Numero may repeat under a different Serie.
    /// </summary>
    [Key]
    public long Numero { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    /// <summary>
    /// Foreign key into Personas through Codigo_personaNavigation. Codigo_transportista and
    /// Representante1 to Representante5 point at the same table, which is why each of those seven
    /// navigations carries its own InverseProperty name.
    /// </summary>
    [StringLength(15)]
    public string Codigo_persona { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// Each of the three payment-day bytes holds 0 to 255 or null, and the attributes set no
    /// narrower range.
    /// </summary>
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
    /// decimal(5, 2) holds at most 999.99 with two decimals, and Dto_esp below has the same limit.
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

    /// <summary>
    /// Non-nullable bools start as false on a new instance and cannot be stored as null.
    /// </summary>
    public bool Ivas_modificados { get; set; }

    public bool Impuestos_modificados { get; set; }

    /// <summary>
    /// decimal(20, 6) allows 14 integer digits and 6 decimals, which is wider than the decimal(15,
    /// 6) amounts used on the child rows.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    /// <summary>
    /// Both address Guids are nullable, so the fiscal and shipping address relationships are
    /// optional. They resolve through the two Personas_direcciones navigations further down.
    /// </summary>
    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    /// <summary>
    /// This is a non-nullable int, so unlike Fk_empresa the relationship to Centros is required and
    /// every saved contract must reference an existing centre.
    /// </summary>
    public int Fk_centro { get; set; }

    /// <summary>
    /// A Guid column that is not part of the key defined above, since rows are identified by Serie
    /// and Numero.
    /// </summary>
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
    public DateTime? Fecha_prevista_entrega { get; set; }

    public bool? Valorado { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin { get; set; }

    /// <summary>
    /// Free text of up to 200 characters with no navigation, unlike the 15-character Personas codes
    /// above.
    /// </summary>
    [StringLength(200)]
    public string Persona_contacto { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public int? Fk_empresa { get; set; }

    /// <summary>
    /// A string key of up to 10 characters into Incoterm. Desc_incoterm_extension below is plain
    /// text with no relationship.
    /// </summary>
    [StringLength(10)]
    public string Fk_incoterm { get; set; }

    [StringLength(50)]
    public string Desc_incoterm_extension { get; set; }

    [StringLength(15)]
    public string Representante3 { get; set; }

    [StringLength(15)]
    public string Representante4 { get; set; }

    [StringLength(15)]
    public string Representante5 { get; set; }

    /// <summary>
    /// Personas_direcciones is referenced twice, so InverseProperty pairs each navigation with its
    /// own collection on that class. Without it EF Core could not tell the two relationships apart.
    /// </summary>
    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("Contratos_ventaCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("Contratos_ventaCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones Codigo_direccion_fiscalNavigation { get; set; }

    [ForeignKey("Codigo_persona")]
    [InverseProperty("Contratos_ventaCodigo_personaNavigation")]
    public virtual Personas Codigo_personaNavigation { get; set; }

    [ForeignKey("Codigo_transportista")]
    [InverseProperty("Contratos_ventaCodigo_transportistaNavigation")]
    public virtual Personas Codigo_transportistaNavigation { get; set; }

    /// <summary>
    /// All three child collections start as empty lists, so rows can be added to a new header
    /// without a null check. The child side names its navigation Contratos_venta.
    /// </summary>
    [InverseProperty("Contratos_venta")]
    public virtual ICollection<Contratos_venta_impuestos> Contratos_venta_impuestos { get; set; } = new List<Contratos_venta_impuestos>();

    [InverseProperty("Contratos_venta")]
    public virtual ICollection<Contratos_venta_ivas> Contratos_venta_ivas { get; set; } = new List<Contratos_venta_ivas>();

    [InverseProperty("Contratos_venta")]
    public virtual ICollection<Contratos_venta_lineas> Contratos_venta_lineas { get; set; } = new List<Contratos_venta_lineas>();

    [ForeignKey("Divisa")]
    [InverseProperty("Contratos_venta")]
    public virtual Divisas DivisaNavigation { get; set; }

    /// <summary>
    /// Required because Fk_centro is non-nullable, while the company, incoterm, shipping and
    /// payment relationships below are optional.
    /// </summary>
    [ForeignKey("Fk_centro")]
    [InverseProperty("Contratos_venta")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Contratos_venta")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_incoterm")]
    [InverseProperty("Contratos_venta")]
    public virtual Incoterm Fk_incotermNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Contratos_venta")]
    public virtual Formas_envio Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Contratos_venta")]
    public virtual Formas_de_pago Forma_pagoNavigation { get; set; }

    [ForeignKey("Porte")]
    [InverseProperty("Contratos_venta")]
    public virtual Portes PorteNavigation { get; set; }

    /// <summary>
    /// Representante1 to Representante5 each form a separate optional relationship to Personas,
    /// distinguished only by their InverseProperty names.
    /// </summary>
    [ForeignKey("Representante1")]
    [InverseProperty("Contratos_ventaRepresentante1Navigation")]
    public virtual Personas Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("Contratos_ventaRepresentante2Navigation")]
    public virtual Personas Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("Contratos_ventaRepresentante3Navigation")]
    public virtual Personas Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("Contratos_ventaRepresentante4Navigation")]
    public virtual Personas Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("Contratos_ventaRepresentante5Navigation")]
    public virtual Personas Representante5Navigation { get; set; }

    /// <summary>
    /// Serie is part of the key and also the foreign key here, so a contract can only use a series
    /// that exists in Series_contratos_venta.
    /// </summary>
    [ForeignKey("Serie")]
    [InverseProperty("Contratos_venta")]
    public virtual Series_contratos_venta SerieNavigation { get; set; }
}
