/*
 * EF Core entity for an expediente. Internally it is identified by a Guid, and externally by the
 * pair Serie and Numero, which must be unique together. It requires one Tipos_expediente and one
 * Series_expedientes, the latter reached through Serie. It may point at a Personas_direcciones, a
 * Denom_origen, an Expediente_estados, another Expediente and up to three Personas. Its
 * collections gather the rows that reference it: address links, line rows in Alb_venta_lineas,
 * Ped_venta_lineas, Pres_venta_lineas and Facturas_venta_lineas, and other expedientes that name
 * it as related.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The unique index lets Numero repeat across series but never within one series; inserting a
/// second row with the same Serie and Numero fails on save.
/// </summary>
[Index("Serie", "Numero", Name = "IX_SerieNumero", IsUnique = true)]
public class Expediente
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Besides being half of the unique pair, Serie is also the foreign key to Series_expedientes
    /// (see SerieNavigation). It is non-nullable, so every expediente needs an existing series.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value stays DateTime.MinValue, which lies below the range of the
    /// datetime column and is rejected on save.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_apertura { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_finalizacion { get; set; }

    /// <summary>
    /// A non-nullable short makes the Tipos_expediente relationship required.
    /// </summary>
    public short Fk_tipo_expediente { get; set; }

    /// <summary>
    /// Fk_persona, Fk_representante1 and Fk_representante2 are all 15-character strings that refer
    /// to the Personas key.
    /// </summary>
    [StringLength(15)]
    public string? Fk_persona { get; set; }

    /// <summary>
    /// Persona que efectua la peticion
    /// </summary>
    [StringLength(15)]
    public string? Fk_representante1 { get; set; }

    /// <summary>
    /// Persona que efectua la peticion
    /// </summary>
    [StringLength(15)]
    public string? Fk_representante2 { get; set; }

    /// <summary>
    /// Its short type matches Expediente_estados.Codigo; null means no state is linked.
    /// </summary>
    public short? Fk_estado { get; set; }

    public short? Fk_do { get; set; }

    [StringLength(500)]
    public string? Notas { get; set; }

    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Volumen { get; set; }

    public bool Tiene_otras_referencias { get; set; }

    [StringLength(500)]
    public string? Notas_internas { get; set; }

    [StringLength(15)]
    public string? Id_alternativo { get; set; }

    [StringLength(20)]
    public string? Numero_certificado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_limite_cierre { get; set; }

    /// <summary>
    /// Optional self-reference to another Expediente; see Fk_expediente_relacionadoNavigation and
    /// the inverse collection below.
    /// </summary>
    public Guid? Fk_expediente_relacionado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_emision_certificado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_proxima_renovacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_auditoria { get; set; }

    /// <summary>
    /// decimal(5, 2) caps the value at 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tiempo_estimado { get; set; }

    [StringLength(200)]
    public string? Nombre_representante_empresa { get; set; }

    public Guid? Fk_direccion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_auditoria { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_contracte_us_marca { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_comite_certificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_plan_auditoria { get; set; }

    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Volumen_granel { get; set; }

    /// <summary>
    /// Nullable bool, so it has three values: true, false, and null for nothing stored.
    /// </summary>
    public bool? Conforme { get; set; }

    [StringLength(500)]
    public string? Motivo_resolucion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    /// <summary>
    /// Pairs with Fecha_modificacion above. The name is used as it stands, and the column allows 15
    /// characters.
    /// </summary>
    [StringLength(15)]
    public string? Usiario_modificacion { get; set; }

    /// <summary>
    /// Texto libre que ponemos en el Informe de PDF de revisión del Comité. 
    /// </summary>
    [StringLength(50)]
    public string? Texto_revision { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Informe_fq { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Informe_org { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Vigencia_informe_fq { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Vigencia_informe_org { get; set; }

    /// <summary>
    /// Trazas adicionales  a las del DO Descartes
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Trazas_adicionales { get; set; }

    /// <summary>
    /// No StringLength is declared, unlike the other note fields, so EF applies no length limit
    /// here.
    /// </summary>
    public string? Notas_cierre { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio_certificado { get; set; }

    [ForeignKey("Fk_direccion")]
    [InverseProperty("Expediente")]
    public virtual Personas_direcciones? Fk_direccionNavigation { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Expediente")]
    public virtual Denom_origen? Fk_doNavigation { get; set; }

    [ForeignKey("Fk_estado")]
    [InverseProperty("Expediente")]
    public virtual Expediente_estados? Fk_estadoNavigation { get; set; }

    /// <summary>
    /// The expediente points to another one through this navigation, and the related expediente
    /// lists it back in InverseFk_expediente_relacionadoNavigation.
    /// </summary>
    [ForeignKey("Fk_expediente_relacionado")]
    [InverseProperty("InverseFk_expediente_relacionadoNavigation")]
    public virtual Expediente? Fk_expediente_relacionadoNavigation { get; set; }

    /// <summary>
    /// Three foreign keys lead into Personas. Each names its own inverse collection, so EF maps
    /// three separate relationships instead of failing to choose.
    /// </summary>
    [ForeignKey("Fk_persona")]
    [InverseProperty("ExpedienteFk_personaNavigation")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_representante1")]
    [InverseProperty("ExpedienteFk_representante1Navigation")]
    public virtual Personas? Fk_representante1Navigation { get; set; }

    [ForeignKey("Fk_representante2")]
    [InverseProperty("ExpedienteFk_representante2Navigation")]
    public virtual Personas? Fk_representante2Navigation { get; set; }

    /// <summary>
    /// Both the key and the navigation are non-nullable, so a loaded Expediente is expected to
    /// carry its type.
    /// </summary>
    [ForeignKey("Fk_tipo_expediente")]
    [InverseProperty("Expediente")]
    public virtual Tipos_expediente Fk_tipo_expedienteNavigation { get; set; }

    [ForeignKey("Serie")]
    [InverseProperty("Expediente")]
    public virtual Series_expedientes SerieNavigation { get; set; }

    /// <summary>
    /// Each collection starts as an empty list, so a new instance never has null collections. EF
    /// fills them when related rows are loaded.
    /// </summary>
    [InverseProperty("Fk_expedienteNavigation")]
    public virtual ICollection<Alb_venta_lineas> Alb_venta_lineas { get; set; } = new List<Alb_venta_lineas>();

    [InverseProperty("Fk_expedienteNavigation")]
    public virtual ICollection<Expedientes_direcciones> Expedientes_direcciones { get; set; } = new List<Expedientes_direcciones>();

    [InverseProperty("Fk_expedienteNavigation")]
    public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineas { get; set; } = new List<Facturas_venta_lineas>();

    [InverseProperty("Fk_expediente_relacionadoNavigation")]
    public virtual ICollection<Expediente> InverseFk_expediente_relacionadoNavigation { get; set; } = new List<Expediente>();

    [InverseProperty("Fk_expedienteNavigation")]
    public virtual ICollection<Ped_venta_lineas> Ped_venta_lineas { get; set; } = new List<Ped_venta_lineas>();

    [InverseProperty("Fk_expedienteNavigation")]
    public virtual ICollection<Pres_venta_lineas> Pres_venta_lineas { get; set; } = new List<Pres_venta_lineas>();
}
