/*
 * Carries one wide row of a keyless EF Core entity type, read through queries without change
 * tracking and not written back. Most properties are nullable, so an empty column comes back as
 * null rather than 0, false or Guid.Empty. The Column and StringLength attributes fix the SQL
 * types, so a property type changed here must still match the column it reads.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_IncidenciasDescripciones
{
    /// <summary>
    /// A byte holds 0 to 255; being nullable, a missing value reads as null, not 0.
    /// </summary>
    public byte? Tipo_registro { get; set; }

    [StringLength(14)]
    [Unicode(false)]
    public string? Desc_tipo_Registro { get; set; }

    public long Id { get; set; }

    [StringLength(15)]
    public string Fk_cliente { get; set; } = null!;

    [StringLength(100)]
    public string? Municipio { get; set; }

    /// <summary>
    /// The SQL datetime type keeps time only in steps of about 3 ms, so sub-second values come back
    /// rounded; the other datetime columns below behave the same way.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin { get; set; }

    public int? Fk_usuario { get; set; }

    [StringLength(20)]
    public string? Fk_proyecto { get; set; }

    [StringLength(4)]
    public string? Fk_tipo_incidencia { get; set; }

    public bool? Visita { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_aviso { get; set; }

    [StringLength(1000)]
    public string? Nota { get; set; }

    [StringLength(1000)]
    public string? Nota_interna { get; set; }

    /// <summary>
    /// decimal(5, 2) keeps two places after the point and three before, so values run up to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tiempo_facturado { get; set; }

    /// <summary>
    /// No StringLength, so the text has no declared maximum; under SQL Server conventions that is
    /// nvarchar(max).
    /// </summary>
    public string? Tags { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe { get; set; }

    [StringLength(200)]
    public string? ProyectoDescripcion { get; set; }

    [StringLength(50)]
    public string TipoIncidenciaDescripcion { get; set; } = null!;

    [StringLength(30)]
    public string Username { get; set; } = null!;

    [StringLength(403)]
    public string? NombreCompleto { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tiempo_actividad { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tiempo_visita { get; set; }

    /// <summary>
    /// An int rather than a bool, so any whole number can arrive here, not just 0 and 1.
    /// </summary>
    public int Facturado { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Tiempo_hotline { get; set; }

    public short? Fk_codigo_reparto { get; set; }

    /// <summary>
    /// Like Facturado, an int rather than a flag type.
    /// </summary>
    public int Cerrado { get; set; }

    [StringLength(8)]
    public string? Documento { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cierre { get; set; }

    /// <summary>
    /// decimal(6, 2) allows up to 9999.99; Dietas and Peajes below use the same precision.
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

    [StringLength(150)]
    public string? Persona_contacto { get; set; }

    [StringLength(100)]
    public string? RepartoDescripcion { get; set; }

    [StringLength(15)]
    public string? Fk_cliente2 { get; set; }

    [StringLength(403)]
    public string? NombreCompleto2 { get; set; }

    public int? Fk_usuario2 { get; set; }

    [StringLength(30)]
    public string? Nombre_usuario2 { get; set; }

    public bool? No_mostrar_en_calendario { get; set; }

    [StringLength(4)]
    public string? SerieTipoDoc { get; set; }

    [StringLength(4)]
    public string? Tipo_doc { get; set; }

    public long? Numero_doc { get; set; }

    [StringLength(1000)]
    public string? Resolucion { get; set; }

    /// <summary>
    /// Non-nullable like Fk_cliente, so EF Core maps it as a required column; the null! initializer
    /// only quiets the compiler.
    /// </summary>
    [StringLength(4)]
    public string Fk_tipo_resolucion { get; set; } = null!;

    [StringLength(50)]
    public string Desc_tipo_resolucion { get; set; } = null!;

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos { get; set; }

    [StringLength(20)]
    public string? Usuario_creacion { get; set; }

    [StringLength(20)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultima_modificacion { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(100)]
    public string? Desc_articulo { get; set; }

    [StringLength(10)]
    public string? Fk_maquina { get; set; }

    [StringLength(150)]
    public string? Desc_maquina { get; set; }

    [StringLength(10)]
    public string? Fk_operacion { get; set; }

    [StringLength(100)]
    public string? Desc_operacion { get; set; }

    /// <summary>
    /// A varchar(13) column, since Unicode(false) excludes nvarchar.
    /// </summary>
    [StringLength(13)]
    [Unicode(false)]
    public string? Desc_prioridad { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(100)]
    public string? Desc_Centro { get; set; }

    public bool? Interna { get; set; }

    public long? Fk_proceso_tiquet { get; set; }

    [StringLength(200)]
    public string? Desc_proceso_tiquet { get; set; }

    public bool? Eliminada { get; set; }

    public long? Remesa { get; set; }

    public long? Fk_incidencia { get; set; }

    public int? Fk_contacto { get; set; }

    public long? Fk_oportunidad { get; set; }

    [StringLength(15)]
    public string? Fk_representante { get; set; }

    /// <summary>
    /// A plain bool, unlike the bool? flags around it, so it is true or false and cannot read as
    /// null.
    /// </summary>
    public bool Es_tarea { get; set; }

    /// <summary>
    /// Column type date drops the time of day, so only the date part of this DateTime carries data.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_vencimiento { get; set; }

    public byte? Prioridad { get; set; }

    public bool? Checkin { get; set; }

    [StringLength(20)]
    public string? Email_proveedor { get; set; }

    [StringLength(500)]
    public string? Email_mensaje_id { get; set; }

    [StringLength(1000)]
    public string? Email_url_web { get; set; }

    [StringLength(255)]
    public string? Email_remitente { get; set; }

    /// <summary>
    /// Like Tags, no length cap is declared.
    /// </summary>
    public string? Email_destinatarios { get; set; }

    [StringLength(500)]
    public string? Email_asunto { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Email_fecha_mensaje { get; set; }

    [StringLength(255)]
    public string? Calendar_event_id { get; set; }

    [StringLength(20)]
    public string? Calendar_proveedor { get; set; }

    [StringLength(200)]
    public string? Contacto_nombre { get; set; }

    [StringLength(403)]
    public string? Representante_nombre { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Nullable Guid: a row without a value reads as null, not Guid.Empty.
    /// </summary>
    public Guid? Serie_id { get; set; }

    [StringLength(200)]
    public string? Serie_regla { get; set; }

    [StringLength(200)]
    public string? Oportunidad_titulo { get; set; }
}
