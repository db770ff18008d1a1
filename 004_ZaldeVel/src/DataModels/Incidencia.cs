/*
 * Maps one row of the Incidencia table as an Entity Framework Core entity, with data annotations
 * setting the key, column types and string lengths. The scalar Fk_ properties hold foreign-key
 * values, and the virtual navigation properties further down resolve them. Each navigation pairs
 * ForeignKey with InverseProperty so EF Core can tell apart several links to the same target type.
 * An Incidencia can point to a parent Incidencia and list its children, and it has a collection of
 * Incidencia_acciones.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Incidencia
{
    /// <summary>
    /// A numeric key is value-generated on add under EF Core conventions, so a new instance keeps
    /// Id at 0 until SaveChanges assigns it.
    /// </summary>
    [Key]
    public long Id { get; set; }

    [StringLength(15)]
    public string Fk_cliente { get; set; }

    /// <summary>
    /// The explicit datetime column type overrides the provider default, so stored precision
    /// follows that SQL type rather than DateTime's own.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin { get; set; }

    public int? Fk_usuario { get; set; }

    [StringLength(20)]
    public string Fk_proyecto { get; set; }

    [StringLength(4)]
    public string Fk_tipo_incidencia { get; set; }

    public bool? Visita { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_aviso { get; set; }

    [StringLength(1000)]
    public string Nota { get; set; }

    [StringLength(1000)]
    public string Nota_interna { get; set; }

    /// <summary>
    /// decimal(5, 2) leaves three digits before the point, so the largest value it can hold is
    /// 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tiempo_facturado { get; set; }

    /// <summary>
    /// No StringLength is given, so neither the column nor validation limits the length of Tags.
    /// </summary>
    public string Tags { get; set; }

    /// <summary>
    /// A plain byte array with no annotation maps to a binary column with no size set here.
    /// </summary>
    public byte[] Hora { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six decimal places and nine integer digits, so amounts above
    /// 999999999.999999 do not fit.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe { get; set; }

    [StringLength(8)]
    public string Documento { get; set; }

    public short? Fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tiempo_actividad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cierre { get; set; }

    /// <summary>
    /// Kilometros, Dietas and Peajes share decimal(6, 2), so each holds at most 9999.99.
    /// </summary>
    [Column(TypeName = "decimal(6, 2)")]
    public decimal? Kilometros { get; set; }

    [Column(TypeName = "decimal(6, 2)")]
    public decimal? Dietas { get; set; }

    [Column(TypeName = "decimal(6, 2)")]
    public decimal? Peajes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_control { get; set; }

    public bool? Notificar { get; set; }

    public bool? Checkin { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultima_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(150)]
    public string Persona_contacto { get; set; }

    [StringLength(15)]
    public string Fk_cliente2 { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    public int? Fk_usuario2 { get; set; }

    public bool? No_mostrar_en_calendario { get; set; }

    public byte? Tipo_registro { get; set; }

    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    [StringLength(4)]
    public string Tipo_doc { get; set; }

    public long? Numero_doc { get; set; }

    [StringLength(1000)]
    public string Resolucion { get; set; }

    [StringLength(4)]
    public string Fk_tipo_resolucion { get; set; }

    /// <summary>
    /// decimal(15, 2) gives Cantidad and Bultos thirteen integer digits and two decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos { get; set; }

    [StringLength(20)]
    public string Usuario_creacion { get; set; }

    [StringLength(20)]
    public string Usuario_modificacion { get; set; }

    public byte? Prioridad { get; set; }

    [StringLength(10)]
    public string Fk_maquina { get; set; }

    [StringLength(10)]
    public string Fk_operacion { get; set; }

    public int? Fk_centro { get; set; }

    public bool? Interna { get; set; }

    public long? Fk_proceso_tiquet { get; set; }

    public bool? Eliminada { get; set; }

    public long? Remesa { get; set; }

    public long? Fk_incidencia { get; set; }

    public int? Fk_contacto { get; set; }

    public long? Fk_oportunidad { get; set; }

    [StringLength(15)]
    public string Fk_representante { get; set; }

    /// <summary>
    /// Es_tarea is the only non-nullable flag, so its column is required and a new instance starts
    /// as false. The bool? flags above can stay null.
    /// </summary>
    public bool Es_tarea { get; set; }

    /// <summary>
    /// The date column type keeps only the day, so a time part such as 14:30 is not stored.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_vencimiento { get; set; }

    [StringLength(20)]
    public string Email_proveedor { get; set; }

    [StringLength(500)]
    public string Email_mensaje_id { get; set; }

    [StringLength(1000)]
    public string Email_url_web { get; set; }

    [StringLength(255)]
    public string Email_remitente { get; set; }

    /// <summary>
    /// Email_destinatarios and Email_snapshot_html carry no StringLength, so their length is
    /// unlimited.
    /// </summary>
    public string Email_destinatarios { get; set; }

    [StringLength(500)]
    public string Email_asunto { get; set; }

    public string Email_snapshot_html { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Email_fecha_mensaje { get; set; }

    [StringLength(255)]
    public string Calendar_event_id { get; set; }

    [StringLength(20)]
    public string Calendar_proveedor { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    public Guid? Serie_id { get; set; }

    [StringLength(200)]
    public string Serie_regla { get; set; }

    /// <summary>
    /// Each ForeignKey string must name the scalar property it uses, so renaming that property
    /// without changing the string breaks the model. Being virtual lets lazy-loading proxies fill
    /// these if they are enabled.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Incidencia")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Incidencia")]
    public virtual Centros Fk_centroNavigation { get; set; }

    /// <summary>
    /// Fk_cliente2, Fk_cliente and Fk_representante all reference Personas. The distinct
    /// InverseProperty names tell EF Core which Personas collection each one fills; without them
    /// the three links would be ambiguous.
    /// </summary>
    [ForeignKey("Fk_cliente2")]
    [InverseProperty("IncidenciaFk_cliente2Navigation")]
    public virtual Personas Fk_cliente2Navigation { get; set; }

    [ForeignKey("Fk_cliente")]
    [InverseProperty("IncidenciaFk_clienteNavigation")]
    public virtual Personas Fk_clienteNavigation { get; set; }

    [ForeignKey("Fk_codigo_reparto")]
    [InverseProperty("Incidencia")]
    public virtual Asientos_codigos_reparto Fk_codigo_repartoNavigation { get; set; }

    [ForeignKey("Fk_contacto")]
    [InverseProperty("Incidencia")]
    public virtual Contacto Fk_contactoNavigation { get; set; }

    /// <summary>
    /// Self-reference: Fk_incidencia points to a parent Incidencia, whose
    /// InverseFk_incidenciaNavigation lists this row as a child. Null means no parent.
    /// </summary>
    [ForeignKey("Fk_incidencia")]
    [InverseProperty("InverseFk_incidenciaNavigation")]
    public virtual Incidencia Fk_incidenciaNavigation { get; set; }

    [ForeignKey("Fk_maquina")]
    [InverseProperty("Incidencia")]
    public virtual Maquinas Fk_maquinaNavigation { get; set; }

    [ForeignKey("Fk_operacion")]
    [InverseProperty("IncidenciaNavigation")]
    public virtual Operaciones Fk_operacionNavigation { get; set; }

    [ForeignKey("Fk_oportunidad")]
    [InverseProperty("Incidencia")]
    public virtual CRM_Oportunidades Fk_oportunidadNavigation { get; set; }

    [ForeignKey("Fk_proceso_tiquet")]
    [InverseProperty("Incidencia")]
    public virtual Procesos_tiquets Fk_proceso_tiquetNavigation { get; set; }

    [ForeignKey("Fk_proyecto")]
    [InverseProperty("Incidencia")]
    public virtual Proyecto Fk_proyectoNavigation { get; set; }

    [ForeignKey("Fk_representante")]
    [InverseProperty("IncidenciaFk_representanteNavigation")]
    public virtual Personas Fk_representanteNavigation { get; set; }

    /// <summary>
    /// Both Fk_tipo_incidencia and Fk_tipo_resolucion must match a Tipo_incidencia key, and each is
    /// kept apart by its own inverse collection.
    /// </summary>
    [ForeignKey("Fk_tipo_incidencia")]
    [InverseProperty("IncidenciaFk_tipo_incidenciaNavigation")]
    public virtual Tipo_incidencia Fk_tipo_incidenciaNavigation { get; set; }

    [ForeignKey("Fk_tipo_resolucion")]
    [InverseProperty("IncidenciaFk_tipo_resolucionNavigation")]
    public virtual Tipo_incidencia Fk_tipo_resolucionNavigation { get; set; }

    /// <summary>
    /// The two Users links are separated the same way, through their own inverse collections on
    /// Users.
    /// </summary>
    [ForeignKey("Fk_usuario2")]
    [InverseProperty("IncidenciaFk_usuario2Navigation")]
    public virtual Users Fk_usuario2Navigation { get; set; }

    [ForeignKey("Fk_usuario")]
    [InverseProperty("IncidenciaFk_usuarioNavigation")]
    public virtual Users Fk_usuarioNavigation { get; set; }

    /// <summary>
    /// Collections start as empty lists, so code can add to them on a new entity without a null
    /// check. EF Core fills them when the related rows are loaded.
    /// </summary>
    [InverseProperty("Fk_incidenciaNavigation")]
    public virtual ICollection<Incidencia_acciones> Incidencia_acciones { get; set; } = new List<Incidencia_acciones>();

    [InverseProperty("Fk_incidenciaNavigation")]
    public virtual ICollection<Incidencia> InverseFk_incidenciaNavigation { get; set; } = new List<Incidencia>();
}
