/*
 * Maps one Ped_compra row for Entity Framework Core: a record identified by the pair Serie and
 * Numero, plus a separate Guid Id that an index keeps unique. The scalar properties hold codes,
 * dates, discounts, totals and free-text notes, and their attributes fix each column's database
 * type and maximum string length. Most code columns are also foreign keys behind a reference
 * navigation, and the navigation is optional wherever the column is nullable. Child rows in
 * Ped_compra_impuestos, Ped_compra_ivas, Ped_compra_lineas and Alb_compra_previo are reached
 * through the four collections at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key has two columns in the order Serie, then Numero, and dependents must list their foreign
/// key columns in that same order, as the Serie, Numero pairs in Ped_compra_impuestos and
/// Ped_compra_ivas do.
/// </summary>
[PrimaryKey("Serie", "Numero")]
[Index("Id", Name = "IX_Ped_compra", IsUnique = true)]
public class Ped_compra
{
    /// <summary>
    /// Besides being part of the key, Serie is the foreign key behind SerieNavigation, so a saved
    /// value must match a Series_pedidos_compra row and is limited to 4 characters.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// Each of the three byte? day fields accepts null or a value from 0 to 255.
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
    /// decimal(5, 2) allows three integer digits and two decimals, so 12.5 and 999.99 fit but 1000
    /// does not.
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
    /// Unlike Valorado, these two flags are non-nullable bool, so a new instance stores false
    /// unless they are set.
    /// </summary>
    public bool Ivas_modificados { get; set; }

    public bool Impuestos_modificados { get; set; }

    /// <summary>
    /// decimal(20, 6) leaves 14 digits before the point and 6 after, a wider range than the
    /// decimal(15, 6) amounts in the child tables.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    /// <summary>
    /// Fk_centro is a non-nullable int, which makes the relationship to Centros required: every
    /// saved row must reference an existing Centros row.
    /// </summary>
    public int Fk_centro { get; set; }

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

    [StringLength(15)]
    public string Codigo_persona_destino { get; set; }

    public short? Tipo_precio { get; set; }

    public Guid? Codigo_direccion_destino { get; set; }

    public Guid? Fk_calidad { get; set; }

    [StringLength(10)]
    public string Fk_incoterm { get; set; }

    [StringLength(50)]
    public string Desc_incoterm_extension { get; set; }

    [StringLength(1000)]
    public string Acta_m_observaciones { get; set; }

    [StringLength(200)]
    public string Acta_m_rep_vendedor { get; set; }

    [StringLength(200)]
    public string Acta_m_rep_comprador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Acta_m_fecha { get; set; }

    [StringLength(200)]
    public string Conductor_nombre { get; set; }

    [StringLength(20)]
    public string Conductor_dni { get; set; }

    [StringLength(200)]
    public string Persona_contacto { get; set; }

    public Guid? Fk_prepedido { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_confirm_prov { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(15)]
    public string Representante3 { get; set; }

    [StringLength(15)]
    public string Representante4 { get; set; }

    [StringLength(15)]
    public string Representante5 { get; set; }

    public byte? Estado { get; set; }

    /// <summary>
    /// Three navigations point at Personas_direcciones and eight point at Personas, so each one
    /// needs InverseProperty naming its own collection on the other type; without it EF Core could
    /// not tell which foreign key pairs with which inverse collection.
    /// </summary>
    [ForeignKey("Codigo_direccion_destino")]
    [InverseProperty("Ped_compraCodigo_direccion_destinoNavigation")]
    public virtual Personas_direcciones Codigo_direccion_destinoNavigation { get; set; }

    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("Ped_compraCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("Ped_compraCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones Codigo_direccion_fiscalNavigation { get; set; }

    [ForeignKey("Codigo_persona")]
    [InverseProperty("Ped_compraCodigo_personaNavigation")]
    public virtual Personas Codigo_personaNavigation { get; set; }

    [ForeignKey("Codigo_persona_destino")]
    [InverseProperty("Ped_compraCodigo_persona_destinoNavigation")]
    public virtual Personas Codigo_persona_destinoNavigation { get; set; }

    [ForeignKey("Codigo_transportista")]
    [InverseProperty("Ped_compraCodigo_transportistaNavigation")]
    public virtual Personas Codigo_transportistaNavigation { get; set; }

    /// <summary>
    /// These single references use an inverse collection named Ped_compra on the principal type,
    /// and each is optional because its foreign key property is nullable.
    /// </summary>
    [ForeignKey("Divisa")]
    [InverseProperty("Ped_compra")]
    public virtual Divisas DivisaNavigation { get; set; }

    [ForeignKey("Fk_calidad")]
    [InverseProperty("Ped_compra")]
    public virtual Calidad Fk_calidadNavigation { get; set; }

    /// <summary>
    /// This is the one required reference that is not part of the key, since Fk_centro cannot hold
    /// null.
    /// </summary>
    [ForeignKey("Fk_centro")]
    [InverseProperty("Ped_compra")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Ped_compra")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_incoterm")]
    [InverseProperty("Ped_compra")]
    public virtual Incoterm Fk_incotermNavigation { get; set; }

    /// <summary>
    /// A null Fk_prepedido leaves the record unlinked to any Ped_compra_previo.
    /// </summary>
    [ForeignKey("Fk_prepedido")]
    [InverseProperty("Ped_compra")]
    public virtual Ped_compra_previo Fk_prepedidoNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Ped_compra")]
    public virtual Formas_envio Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Ped_compra")]
    public virtual Formas_de_pago Forma_pagoNavigation { get; set; }

    /// <summary>
    /// Porte is an 8-character string key, so it must match a Portes row when it is not null.
    /// </summary>
    [ForeignKey("Porte")]
    [InverseProperty("Ped_compra")]
    public virtual Portes PorteNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("Ped_compraRepresentante1Navigation")]
    public virtual Personas Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("Ped_compraRepresentante2Navigation")]
    public virtual Personas Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("Ped_compraRepresentante3Navigation")]
    public virtual Personas Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("Ped_compraRepresentante4Navigation")]
    public virtual Personas Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("Ped_compraRepresentante5Navigation")]
    public virtual Personas Representante5Navigation { get; set; }

    [ForeignKey("Serie")]
    [InverseProperty("Ped_compra")]
    public virtual Series_pedidos_compra SerieNavigation { get; set; }

    /// <summary>
    /// The collections start as empty lists, so code can add children to a new instance without a
    /// null check. Being virtual, the navigations can be overridden by lazy-loading proxies when
    /// those are enabled.
    /// </summary>
    [InverseProperty("Ped_compra")]
    public virtual ICollection<Alb_compra_previo> Alb_compra_previo { get; set; } = new List<Alb_compra_previo>();

    [InverseProperty("Ped_compra")]
    public virtual ICollection<Ped_compra_impuestos> Ped_compra_impuestos { get; set; } = new List<Ped_compra_impuestos>();

    [InverseProperty("Ped_compra")]
    public virtual ICollection<Ped_compra_ivas> Ped_compra_ivas { get; set; } = new List<Ped_compra_ivas>();

    [InverseProperty("Ped_compra")]
    public virtual ICollection<Ped_compra_lineas> Ped_compra_lineas { get; set; } = new List<Ped_compra_lineas>();
}
