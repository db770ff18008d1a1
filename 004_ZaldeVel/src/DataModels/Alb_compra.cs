/*
 * Maps one Alb_compra row to a table through Entity Framework Core attributes. The key is the
 * Serie plus Numero pair, and a separate Guid Id is kept unique by an index. Scalar properties
 * carry their column lengths and SQL types. Each foreign-key column is paired with a virtual
 * navigation that EF resolves by the name given in ForeignKey. The three collections hold
 * dependent rows that point back here through the same Serie and Numero pair rather than through
 * Id, so a header's key values tie its dependents to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key order comes from this attribute, Serie first and then Numero, and dependent foreign keys
/// written as "Serie, Numero" must list them in that order. The unique index keeps Id distinct
/// across rows even though it is not part of the key.
/// </summary>
[PrimaryKey("Serie", "Numero")]
[Index("Id", Name = "IX_Alb_compra", IsUnique = true)]
public class Alb_compra
{
    /// <summary>
    /// Part of the key, so EF needs a value here; the null! initializer only quiets the compiler.
    /// It is limited to 4 characters, the same length the dependents give their own Serie.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; } = null!;

    /// <summary>
    /// Numbers are unique only within a Serie: two rows may both have Numero 15 when their Serie
    /// values differ.
    /// </summary>
    [Key]
    public long Numero { get; set; }

    /// <summary>
    /// Stored as the database datetime type, which keeps the time of day, unlike the date columns
    /// Fecha_cierre_inv and Fecha_consolidacion_inventario.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string? Codigo_persona { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// Each of the three is a byte, so the values run from 0 to 255, and null means nothing is
    /// stored.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    [StringLength(15)]
    public string? Codigo_transportista { get; set; }

    [StringLength(40)]
    public string? Matricula { get; set; }

    [StringLength(15)]
    public string? Representante1 { get; set; }

    [StringLength(15)]
    public string? Representante2 { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99, so 12.5 is stored as 12.50 and any value of 1000 or more
    /// will not fit.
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

    public byte[]? Bloqueo { get; set; }

    [StringLength(8)]
    public string? Porte { get; set; }

    /// <summary>
    /// Non-nullable bools start as false on a new instance, so a flag that is never set is saved as
    /// false rather than null.
    /// </summary>
    public bool Ivas_modificados { get; set; }

    public bool Impuestos_modificados { get; set; }

    /// <summary>
    /// Allows 14 digits before the point and 6 after, for example 12345678901234.123456, which is
    /// wider than the decimal(15, 6) amounts in the dependent rows.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ultima_fecha_impresion { get; set; }

    /// <summary>
    /// This column is not nullable, so the link to Centros is required. A new instance starts at 0,
    /// and the value must be set to a Centros key before saving.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(10)]
    public string? Dev_serie { get; set; }

    [StringLength(20)]
    public string? Dev_numero { get; set; }

    [StringLength(200)]
    public string? Dev_descripcion { get; set; }

    public short? Fk_mot_devolucion { get; set; }

    /// <summary>
    /// The date type drops the time part, so a value of 14:30 on some day comes back as midnight of
    /// that day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_inv { get; set; }

    /// <summary>
    /// Id is outside the key, and EF does not generate non-key Guids by convention. A new instance
    /// therefore starts as Guid.Empty, and each row needs its own value to satisfy the unique index
    /// IX_Alb_compra.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Cae { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    public byte? Tarifa { get; set; }

    /// <summary>
    /// This byte column is not nullable, so a value that is never set is saved as 0.
    /// </summary>
    public byte Estado_facturacion { get; set; }

    public byte? Destino_salida_aceite { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_consolidacion_inventario { get; set; }

    public Guid? Fk_calidad { get; set; }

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

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public byte? Tipo_precio { get; set; }

    public Guid? Fk_alb_compra_previo { get; set; }

    public Guid? Fk_carga_descarga { get; set; }

    [StringLength(200)]
    public string? Persona_contacto { get; set; }

    [StringLength(30)]
    public string? Numero_EMCS { get; set; }

    [StringLength(100)]
    public string? Precintos { get; set; }

    [StringLength(100)]
    public string? Contenedores { get; set; }

    public bool? Bascula { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alb_proveedor { get; set; }

    public bool? Provisional { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(15)]
    public string? Codigo_persona_destino { get; set; }

    public Guid? Codigo_direccion_destino { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_reto { get; set; }

    [StringLength(4)]
    public string? Id_filtro { get; set; }

    [StringLength(50)]
    public string? Asociacion_cosecha { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_integracion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validar_integracion { get; set; }

    [StringLength(15)]
    public string? Representante3 { get; set; }

    [StringLength(15)]
    public string? Representante4 { get; set; }

    [StringLength(15)]
    public string? Representante5 { get; set; }

    /// <summary>
    /// Three navigations point to Personas_direcciones, so each one names its own inverse
    /// collection. Without InverseProperty, EF could not tell which foreign key pairs with which
    /// collection on that class.
    /// </summary>
    [ForeignKey("Codigo_direccion_destino")]
    [InverseProperty("Alb_compraCodigo_direccion_destinoNavigation")]
    public virtual Personas_direcciones? Codigo_direccion_destinoNavigation { get; set; }

    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("Alb_compraCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones? Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("Alb_compraCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones? Codigo_direccion_fiscalNavigation { get; set; }

    /// <summary>
    /// Personas is reached through eight separate string keys on this class: Codigo_persona,
    /// Codigo_persona_destino, Codigo_transportista and Representante1 to 5. Each is paired with a
    /// distinctly named inverse property for the same reason as the address links.
    /// </summary>
    [ForeignKey("Codigo_persona")]
    [InverseProperty("Alb_compraCodigo_personaNavigation")]
    public virtual Personas? Codigo_personaNavigation { get; set; }

    [ForeignKey("Codigo_persona_destino")]
    [InverseProperty("Alb_compraCodigo_persona_destinoNavigation")]
    public virtual Personas? Codigo_persona_destinoNavigation { get; set; }

    [ForeignKey("Codigo_transportista")]
    [InverseProperty("Alb_compraCodigo_transportistaNavigation")]
    public virtual Personas? Codigo_transportistaNavigation { get; set; }

    /// <summary>
    /// Each principal type that is linked only once uses the plain inverse name Alb_compra on that
    /// type.
    /// </summary>
    [ForeignKey("Divisa")]
    [InverseProperty("Alb_compra")]
    public virtual Divisas? DivisaNavigation { get; set; }

    [ForeignKey("Fk_alb_compra_previo")]
    [InverseProperty("Alb_compra")]
    public virtual Alb_compra_previo? Fk_alb_compra_previoNavigation { get; set; }

    [ForeignKey("Fk_calidad")]
    [InverseProperty("Alb_compra")]
    public virtual Calidad? Fk_calidadNavigation { get; set; }

    [ForeignKey("Fk_carga_descarga")]
    [InverseProperty("Alb_compra")]
    public virtual Cargas_descargas? Fk_carga_descargaNavigation { get; set; }

    /// <summary>
    /// This navigation is non-nullable to match the required Fk_centro. It still stays null until
    /// EF populates it, for example through Include, because null! only silences the compiler.
    /// </summary>
    [ForeignKey("Fk_centro")]
    [InverseProperty("Alb_compra")]
    public virtual Centros Fk_centroNavigation { get; set; } = null!;

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Alb_compra")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_mot_devolucion")]
    [InverseProperty("Alb_compra")]
    public virtual Motivos_devolucion? Fk_mot_devolucionNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Alb_compra")]
    public virtual Formas_envio? Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Alb_compra")]
    public virtual Formas_de_pago? Forma_pagoNavigation { get; set; }

    /// <summary>
    /// The collections start as empty lists, so code can add dependents or loop over them without a
    /// null check. EF fills them when the relationship is loaded.
    /// </summary>
    [InverseProperty("Alb_compra")]
    public virtual ICollection<Alb_compra_impuestos> Alb_compra_impuestos { get; set; } = new List<Alb_compra_impuestos>();

    [InverseProperty("Alb_compra")]
    public virtual ICollection<Alb_compra_ivas> Alb_compra_ivas { get; set; } = new List<Alb_compra_ivas>();

    [InverseProperty("Alb_compra")]
    public virtual ICollection<Alb_compra_lineas> Alb_compra_lineas { get; set; } = new List<Alb_compra_lineas>();

    [ForeignKey("Porte")]
    [InverseProperty("Alb_compra")]
    public virtual Portes? PorteNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("Alb_compraRepresentante1Navigation")]
    public virtual Personas? Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("Alb_compraRepresentante2Navigation")]
    public virtual Personas? Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("Alb_compraRepresentante3Navigation")]
    public virtual Personas? Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("Alb_compraRepresentante4Navigation")]
    public virtual Personas? Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("Alb_compraRepresentante5Navigation")]
    public virtual Personas? Representante5Navigation { get; set; }

    /// <summary>
    /// The key column Serie is also the foreign key to Series_albaranes_compra, so a row's Serie
    /// must have a matching Series_albaranes_compra key and belongs to both the key and this
    /// required relationship.
    /// </summary>
    [ForeignKey("Serie")]
    [InverseProperty("Alb_compra")]
    public virtual Series_albaranes_compra SerieNavigation { get; set; } = null!;
}
