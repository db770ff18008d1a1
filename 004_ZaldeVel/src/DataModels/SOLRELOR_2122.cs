/*
 * Entity Framework Core entity classes that map database tables through data annotations: keys,
 * column lengths, store types, an index and relationships. Each foreign-key scalar is paired with
 * a navigation property, and InverseProperty ties that navigation to the collection on the related
 * entity, so EF Core fixes up both sides when loading or saving. Collection navigations start as
 * empty lists, so a new instance never holds a null collection. Documentos_raee and
 * Documentos_raee_lineas use composite keys, and each line reaches its header through the
 * two-column foreign key (Serie, Numero).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// A non-unique composite index, since IsUnique is not set. Its column order lets queries that
/// filter on Fk_tipo_documento alone, or on it together with Codigo_serie, also use the index.
/// </summary>
[Index("Fk_tipo_documento", "Codigo_serie", "Codigo_numero", Name = "IX_Documentacion_TipoDoc")]
public class Documentacion
{
    /// <summary>
    /// A single long key, so by EF Core convention the value is generated by the database on insert
    /// rather than assigned by the caller.
    /// </summary>
    [Key]
    public long Codigo { get; set; }

    [StringLength(15)]
    public string? Fk_cliente { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(300)]
    public string? Ruta_parcial { get; set; }

    [StringLength(300)]
    public string? Nombre { get; set; }

    /// <summary>
    /// The datetime store type replaces the provider default; on SQL Server it is less precise than
    /// datetime2 and starts in 1753.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_documento { get; set; }

    /// <summary>
    /// This property is not nullable, so the column is required and must be set before saving; a
    /// default DateTime.MinValue lies outside the SQL Server datetime range.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_subida { get; set; }

    /// <summary>
    /// Its type is short to match Documentacion_tipos.Codigo, and it is nullable, so the
    /// relationship is optional.
    /// </summary>
    public short? Fk_tipo_documento { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    [StringLength(15)]
    public string? Fk_representante { get; set; }

    [StringLength(6)]
    public string? Codigo_serie { get; set; }

    public long? Codigo_numero { get; set; }

    public Guid? Codigo_unique { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [StringLength(4)]
    public string? SerieTipoDoc { get; set; }

    [StringLength(20)]
    public string? Codigo_string { get; set; }

    /// <summary>
    /// With no StringLength, this column is unbounded, which is nvarchar(max) on SQL Server.
    /// </summary>
    public string? Notas { get; set; }

    [StringLength(30)]
    public string? Usuario_subida { get; set; }

    public short? Fk_tipo_doc_secundario { get; set; }

    [StringLength(30)]
    public string? Referencia { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    public int? Fk_centro { get; set; }

    /// <summary>
    /// ForeignKey names the scalar property that holds the key, and InverseProperty names the
    /// collection on Articulos that lists these rows.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Documentacion")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Documentacion")]
    public virtual Centros? Fk_centroNavigation { get; set; }

    /// <summary>
    /// Two relationships point to Personas, so each one needs its own InverseProperty; otherwise
    /// convention could not tell which collection matches which key.
    /// </summary>
    [ForeignKey("Fk_cliente")]
    [InverseProperty("DocumentacionFk_clienteNavigation")]
    public virtual Personas? Fk_clienteNavigation { get; set; }

    [ForeignKey("Fk_representante")]
    [InverseProperty("DocumentacionFk_representanteNavigation")]
    public virtual Personas? Fk_representanteNavigation { get; set; }

    /// <summary>
    /// Two relationships also point to Documentacion_tipos, one for the primary type and one for
    /// the secondary type, and each is matched to its own collection there.
    /// </summary>
    [ForeignKey("Fk_tipo_doc_secundario")]
    [InverseProperty("DocumentacionFk_tipo_doc_secundarioNavigation")]
    public virtual Documentacion_tipos? Fk_tipo_doc_secundarioNavigation { get; set; }

    [ForeignKey("Fk_tipo_documento")]
    [InverseProperty("DocumentacionFk_tipo_documentoNavigation")]
    public virtual Documentacion_tipos? Fk_tipo_documentoNavigation { get; set; }

    /// <summary>
    /// Starting the list empty lets callers add children without a null check; EF Core fills it
    /// when the collection is loaded.
    /// </summary>
    [InverseProperty("Fk_documentacionNavigation")]
    public virtual ICollection<Documentacion_hist_accesos> Documentacion_hist_accesos { get; set; } = new List<Documentacion_hist_accesos>();

    [InverseProperty("Fk_documentacionNavigation")]
    public virtual ICollection<FT_Descripcion> FT_Descripcion { get; set; } = new List<FT_Descripcion>();

    [InverseProperty("Fk_id_docNavigation")]
    public virtual ICollection<Pres_venta_doc> Pres_venta_doc { get; set; } = new List<Pres_venta_doc>();
}

public class Documentacion_hist_accesos
{
    /// <summary>
    /// This foreign key is nullable, so an access row can exist without a document. By convention,
    /// deleting the parent sets this key to null on tracked rows.
    /// </summary>
    public long? Fk_documentacion { get; set; }

    [Key]
    public Guid Id { get; set; }

    [StringLength(30)]
    public string? Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [StringLength(50)]
    public string? Nombre_equipo { get; set; }

    [ForeignKey("Fk_documentacion")]
    [InverseProperty("Documentacion_hist_accesos")]
    public virtual Documentacion? Fk_documentacionNavigation { get; set; }
}

public class Documentacion_tipos
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string? Descripcion { get; set; }

    [StringLength(3)]
    public string? Desc_corta { get; set; }

    /// <summary>
    /// Nullable bool, so the column allows three states: true, false or null.
    /// </summary>
    public bool? Mostrar_ficha_tecnica { get; set; }

    [InverseProperty("Fk_tipo_doc_secundarioNavigation")]
    public virtual ICollection<Documentacion> DocumentacionFk_tipo_doc_secundarioNavigation { get; set; } = new List<Documentacion>();

    [InverseProperty("Fk_tipo_documentoNavigation")]
    public virtual ICollection<Documentacion> DocumentacionFk_tipo_documentoNavigation { get; set; } = new List<Documentacion>();

    [InverseProperty("Fk_tipo_documentacionNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
}

/// <summary>
/// Declares the composite key and its column order (Serie, then Numero). The Key attributes on both
/// properties on their own would not give EF Core that order.
/// </summary>
[PrimaryKey("Serie", "Numero")]
public class Documentos_raee
{
    /// <summary>
    /// Serie is part of the key and also the foreign key to Series_otros_documentos. The null!
    /// initializer only quiets the nullable warning, so a value must still be assigned.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; } = null!;

    [Key]
    public long Numero { get; set; }

    /// <summary>
    /// The date store type keeps no time of day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime Fecha { get; set; }

    /// <summary>
    /// These two columns have no navigation in this class, so EF Core treats them as plain values,
    /// not as a relationship.
    /// </summary>
    [StringLength(4)]
    public string? Serie_doc_relacionado { get; set; }

    public long? Numero_doc_relacionado { get; set; }

    /// <summary>
    /// A non-nullable string key makes this relationship required, and by convention deleting the
    /// Personas row cascades to these rows.
    /// </summary>
    [StringLength(15)]
    public string Fk_persona_destino { get; set; } = null!;

    public int? Fk_empresa { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(4)]
    public string? Serie_tipo_doc { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Documentos_raee")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_persona_destino")]
    [InverseProperty("Documentos_raee")]
    public virtual Personas Fk_persona_destinoNavigation { get; set; } = null!;

    [ForeignKey("Serie")]
    [InverseProperty("Documentos_raee")]
    public virtual Series_otros_documentos SerieNavigation { get; set; } = null!;

    [InverseProperty("Documentos_raee")]
    public virtual ICollection<Documentos_raee_lineas> Documentos_raee_lineas { get; set; } = new List<Documentos_raee_lineas>();
}

/// <summary>
/// Three-part key: each line is numbered by Linea inside the document identified by Serie and
/// Numero.
/// </summary>
[PrimaryKey("Serie", "Numero", "Linea")]
public class Documentos_raee_lineas
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; } = null!;

    [Key]
    public long Numero { get; set; }

    [Key]
    public int Linea { get; set; }

    public int? Fk_grupo_articulo { get; set; }

    [StringLength(500)]
    public string? Marca_y_modelo { get; set; }

    /// <summary>
    /// decimal(16, 6) allows ten integer digits and six decimals, for example 1234567890.123456.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Unidades { get; set; }

    [StringLength(50)]
    public string? Num_serie { get; set; }

    public bool Entrego_raee { get; set; }

    public byte? Reciclar_reutilizar { get; set; }

    /// <summary>
    /// The comma-separated list gives the composite foreign key in the same order as the principal
    /// key (Serie, Numero).
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Documentos_raee_lineas")]
    public virtual Documentos_raee Documentos_raee { get; set; } = null!;

    [ForeignKey("Fk_grupo_articulo")]
    [InverseProperty("Documentos_raee_lineas")]
    public virtual Articulos_grupos? Fk_grupo_articuloNavigation { get; set; }
}

public class Do_cualificacion
{
    [Key]
    [StringLength(30)]
    public string Id { get; set; } = null!;

    public short? Fk_do { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_solicitud { get; set; }

    /// <summary>
    /// The identifier contains a non-ASCII letter, and the column name uses the same spelling.
    /// </summary>
    public int? Añada { get; set; }

    public int? Cantidad_hecto { get; set; }

    public string? Notas { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Do_cualificacion")]
    public virtual Denom_origen? Fk_doNavigation { get; set; }

    [InverseProperty("Fk_do_cualificacionNavigation")]
    public virtual ICollection<Lotes> Lotes { get; set; } = new List<Lotes>();
}

/// <summary>
/// The _dto1 and _dto2 fields form parallel sets of type, value, amount and description, valid
/// between Fecha_desde and Fecha_hasta. Both links are optional, so a row may name only a person,
/// only an article, or neither.
/// </summary>
public class Dtos_articulo_persona
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_desde { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_hasta { get; set; }

    public byte? Tipo_dto1 { get; set; }

    /// <summary>
    /// decimal(15, 2) stores at most thirteen integer digits and two decimals, so finer values are
    /// rounded when stored.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_dto1 { get; set; }

    public byte? Aplicacion_dto2 { get; set; }

    public byte? Tipo_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_dto2 { get; set; }

    [StringLength(150)]
    public string? Descripcion_dto1 { get; set; }

    [StringLength(150)]
    public string? Descripcion_dto2 { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Dtos_articulo_persona")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Dtos_articulo_persona")]
    public virtual Personas? Fk_personaNavigation { get; set; }
}

/// <summary>
/// Same shape as Dtos_articulo_persona, but keyed by short group codes instead of the person and
/// article keys.
/// </summary>
public class Dtos_grupos_articulo_persona
{
    [Key]
    public Guid Id { get; set; }

    public short? Fk_grupo_dto_persona { get; set; }

    public short? Fk_grupo_dto_articulo { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_desde { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_hasta { get; set; }

    public byte? Tipo_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_dto1 { get; set; }

    public byte? Aplicacion_dto2 { get; set; }

    public byte? Tipo_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valor_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_dto2 { get; set; }

    [StringLength(150)]
    public string? Descripcion_dto1 { get; set; }

    [StringLength(150)]
    public string? Descripcion_dto2 { get; set; }

    [ForeignKey("Fk_grupo_dto_articulo")]
    [InverseProperty("Dtos_grupos_articulo_persona")]
    public virtual Articulos_grupos_dto? Fk_grupo_dto_articuloNavigation { get; set; }

    [ForeignKey("Fk_grupo_dto_persona")]
    [InverseProperty("Dtos_grupos_articulo_persona")]
    public virtual Personas_grupos_dto? Fk_grupo_dto_personaNavigation { get; set; }
}
