/*
 * Maps one sales order row for Entity Framework Core. The row is identified by the composite key
 * Serie plus Numero, and a separate Guid Id is kept unique by its own index. Scalar columns hold
 * dates, amounts, codes and audit data, and most optional codes have a navigation property that EF
 * fills from the related table. The three collections hold the tax, VAT and line rows, which point
 * back to the order through the same Serie and Numero pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Pedidos de venta
/// Podría tener la clave como <#Centro> + <#Pedido> para economizar algún dígito
/// </summary>
[PrimaryKey("Serie", "Numero")]
[Index("Id", Name = "IX_Ped_venta", IsUnique = true)]
[Index("Fecha_hora", Name = "IX_Ped_venta_Fecha_hora")]
public class Ped_venta
{
    /// <summary>
    /// Serie comes first in the composite key set by PrimaryKey. The child tables declare their
    /// foreign key as Serie then Numero in that same order, with Serie limited to four characters
    /// there too.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; } = null!;

    /// <summary>
    /// Numero is unique only within a Serie, so two orders can share a Numero under different
    /// series.
    /// </summary>
    [Key]
    public long Numero { get; set; }

    /// <summary>
    /// Fecha_hora has its own non-unique index for searches by date. Fecha_hora_real and the other
    /// datetime columns have no index.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    /// <summary>
    /// Codigo_cliente is the foreign key for Codigo_clienteNavigation. A null leaves the order
    /// without a client, since the column is nullable.
    /// </summary>
    [StringLength(15)]
    public string? Codigo_cliente { get; set; }

    /// <summary>
    /// Divisa is a short key into Divisas, and Forma_pago and Forma_envio are int keys into their
    /// tables. All three are optional.
    /// </summary>
    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// Three optional values stored as bytes, so each ranges from 0 to 255. Nothing in this class
    /// limits them further.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    [StringLength(15)]
    public string? Codigo_transportista { get; set; }

    [StringLength(40)]
    public string? Matricula { get; set; }

    /// <summary>
    /// Representante1 to Representante5, like the client, carrier and recipient codes, all
    /// reference Personas through 15-character string keys.
    /// </summary>
    [StringLength(15)]
    public string? Representante1 { get; set; }

    [StringLength(15)]
    public string? Representante2 { get; set; }

    /// <summary>
    /// decimal(5, 2) allows three integer digits and two decimals, so values run up to 999.99. For
    /// example, 12.5 fits, but 1000 does not.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_pp { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_esp { get; set; }

    [StringLength(50)]
    public string? Su_referencia { get; set; }

    [StringLength(1000)]
    public string? Notas_internas { get; set; }

    [StringLength(1000)]
    public string? Notas_factura { get; set; }

    /// <summary>
    /// Bloqueo is a plain nullable byte array with no concurrency attribute here, so EF maps it as
    /// an ordinary column.
    /// </summary>
    public byte[]? Bloqueo { get; set; }

    [StringLength(8)]
    public string? Porte { get; set; }

    /// <summary>
    /// Both flags are non-nullable and start as false on a new instance.
    /// </summary>
    public bool Ivas_modificados { get; set; }

    public bool Impuestos_modificados { get; set; }

    /// <summary>
    /// decimal(20, 6) keeps fourteen integer digits and six decimals for the document totals.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    /// <summary>
    /// The fiscal, shipping and recipient addresses are three separate Guid foreign keys into the
    /// same Personas_direcciones table.
    /// </summary>
    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    /// <summary>
    /// Fk_centro is a non-nullable int, so every order needs a centre. This matches the required
    /// Fk_centroNavigation.
    /// </summary>
    public int Fk_centro { get; set; }

    /// <summary>
    /// Id is not part of the primary key but carries a unique index, so each order needs a distinct
    /// Guid before saving. Nothing in this class assigns one.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Cae { get; set; }

    /// <summary>
    /// These audit columns and Fecha_creacion and Fecha_modificacion are plain properties, and
    /// nothing here fills them on save.
    /// </summary>
    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(10)]
    public string? Fk_incoterm { get; set; }

    /// <summary>
    /// decimal(15, 3) gives the weights twelve integer digits and three decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [StringLength(15)]
    public string? Fk_destinatario { get; set; }

    public Guid? Fk_direccion_destinatario { get; set; }

    [StringLength(15)]
    public string? Cae_destinatario { get; set; }

    public byte? Tarifa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_entrega { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_banco_empresa { get; set; }

    /// <summary>
    /// Valorado is a nullable bool with three states, unlike Tarifa_iva_incluido, which is false
    /// unless set.
    /// </summary>
    public bool? Valorado { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [StringLength(50)]
    public string? Horario_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recogida { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_limite_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega_concreta { get; set; }

    public int? Dias_entrega { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(50)]
    public string? Desc_incoterm_extension { get; set; }

    public int? Total_pales { get; set; }

    public int? Total_bultos { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves nine integer digits for Total_cantidad, fewer than the fourteen of the
    /// document totals.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Total_cantidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_produccion { get; set; }

    //numero de emcs como el documento asociado
    [StringLength(30)]
    public string? Numero_EMCS { get; set; }

    //indica que no se debe facturar el porte
    public bool? Recogida_cliente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public Guid? Fk_calidad { get; set; }

    public bool Leido { get; set; }

    [StringLength(1000)]
    public string? Acta_m_observaciones { get; set; }

    [StringLength(200)]
    public string? Acta_m_rep_vendedor { get; set; }

    [StringLength(200)]
    public string? Acta_m_rep_comprador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Acta_m_fecha { get; set; }

    [StringLength(200)]
    public string? Conductor_nombre { get; set; }

    [StringLength(20)]
    public string? Conductor_dni { get; set; }

    public Guid? Fk_prepedido { get; set; }

    [StringLength(200)]
    public string? Persona_contacto { get; set; }

    public int? Prioridad { get; set; }

    [StringLength(10)]
    public string? Fk_zona_reparto { get; set; }

    [StringLength(4)]
    public string? Fk_canal { get; set; }

    /// <summary>
    /// Remesa_pre_pedido is a plain long with no navigation, unlike Fk_prepedido, which is the Guid
    /// key into Ped_venta_previo.
    /// </summary>
    public long? Remesa_pre_pedido { get; set; }
    [StringLength(15)]
    public string? Representante3 { get; set; }

    [StringLength(15)]
    public string? Representante4 { get; set; }

    [StringLength(15)]
    public string? Representante5 { get; set; }

    /// <summary>
    /// Several navigations target Personas: the client, the carrier, the recipient and five
    /// representatives. Each InverseProperty names a distinct collection on Personas so EF can pair
    /// every foreign key with its own collection.
    /// </summary>
    [ForeignKey("Codigo_cliente")]
    [InverseProperty("Ped_ventaCodigo_clienteNavigation")]
    public virtual Personas? Codigo_clienteNavigation { get; set; }

    /// <summary>
    /// The three address navigations likewise use distinct inverse collections on
    /// Personas_direcciones.
    /// </summary>
    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("Ped_ventaCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones? Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("Ped_ventaCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones? Codigo_direccion_fiscalNavigation { get; set; }

    [ForeignKey("Codigo_transportista")]
    [InverseProperty("Ped_ventaCodigo_transportistaNavigation")]
    public virtual Personas? Codigo_transportistaNavigation { get; set; }

    [ForeignKey("Divisa")]
    [InverseProperty("Ped_venta")]
    public virtual Divisas? DivisaNavigation { get; set; }

    [ForeignKey("Fk_calidad")]
    [InverseProperty("Ped_venta")]
    public virtual Calidad? Fk_calidadNavigation { get; set; }

    [ForeignKey("Fk_canal")]
    [InverseProperty("Ped_venta")]
    public virtual FT_canales? Fk_canalNavigation { get; set; }

    /// <summary>
    /// Declared non-nullable with null!, but the value stays null until EF loads or includes it,
    /// even though the foreign key is required.
    /// </summary>
    [ForeignKey("Fk_centro")]
    [InverseProperty("Ped_venta")]
    public virtual Centros Fk_centroNavigation { get; set; } = null!;

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("Ped_venta")]
    public virtual Cuentas_banco_empresa? Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_destinatario")]
    [InverseProperty("Ped_ventaFk_destinatarioNavigation")]
    public virtual Personas? Fk_destinatarioNavigation { get; set; }

    [ForeignKey("Fk_direccion_destinatario")]
    [InverseProperty("Ped_ventaFk_direccion_destinatarioNavigation")]
    public virtual Personas_direcciones? Fk_direccion_destinatarioNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Ped_venta")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_incoterm")]
    [InverseProperty("Ped_venta")]
    public virtual Incoterm? Fk_incotermNavigation { get; set; }

    [ForeignKey("Fk_prepedido")]
    [InverseProperty("Ped_venta")]
    public virtual Ped_venta_previo? Fk_prepedidoNavigation { get; set; }

    [ForeignKey("Fk_zona_reparto")]
    [InverseProperty("Ped_venta")]
    public virtual Zonas_reparto? Fk_zona_repartoNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Ped_venta")]
    public virtual Formas_envio? Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Ped_venta")]
    public virtual Formas_de_pago? Forma_pagoNavigation { get; set; }

    [ForeignKey("Porte")]
    [InverseProperty("Ped_venta")]
    public virtual Portes? PorteNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("Ped_ventaRepresentante1Navigation")]
    public virtual Personas? Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("Ped_ventaRepresentante2Navigation")]
    public virtual Personas? Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("Ped_ventaRepresentante3Navigation")]
    public virtual Personas? Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("Ped_ventaRepresentante4Navigation")]
    public virtual Personas? Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("Ped_ventaRepresentante5Navigation")]
    public virtual Personas? Representante5Navigation { get; set; }

    /// <summary>
    /// SerieNavigation reuses the Serie part of the composite key as its foreign key, so an order's
    /// series must exist in Series_pedidos_venta.
    /// </summary>
    [ForeignKey("Serie")]
    [InverseProperty("Ped_venta")]
    public virtual Series_pedidos_venta SerieNavigation { get; set; } = null!;

    /// <summary>
    /// The collections start as empty lists, so a new order can take child rows without a null
    /// check. EF populates them when they are loaded.
    /// </summary>
    [InverseProperty("Ped_venta")]
    public virtual ICollection<Ped_venta_impuestos> Ped_venta_impuestos { get; set; } = new List<Ped_venta_impuestos>();

    [InverseProperty("Ped_venta")]
    public virtual ICollection<Ped_venta_ivas> Ped_venta_ivas { get; set; } = new List<Ped_venta_ivas>();

    [InverseProperty("Ped_venta")]
    public virtual ICollection<Ped_venta_lineas> Ped_venta_lineas { get; set; } = new List<Ped_venta_lineas>();
}
