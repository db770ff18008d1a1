/*
 * Maps one row of a database query result to a keyless Entity Framework Core entity with only
 * auto-properties and no behaviour. A row carries header values (Serie, Numero, dates, codes) and
 * Guid address keys next to text columns holding address parts, names, contact data and
 * descriptions. It also carries decimal totals. Attributes only shape the model: StringLength caps
 * text length for validation and column metadata, Column sets the database type, and
 * Unicode(false) chooses a non-Unicode string type. Nothing here enforces a relation between the
 * Guid keys and the matching text columns; the query that fills the row decides both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless gives the type no primary key, so EF Core only reads it from queries, does not track
/// changes to it and cannot insert, update or delete it through SaveChanges; Serie plus Numero is
/// not declared as a key, so two rows may share them.
/// </summary>
[Keyless]
public class PedidosCompra
{
    /// <summary>
    /// StringLength sets a maximum of 4 characters; DataAnnotations validation rejects a longer
    /// value, and EF Core takes 4 as the column's maximum length.
    /// </summary>
    [StringLength(4)]
    public string? Serie { get; set; }

    /// <summary>
    /// A non-nullable long, so a NULL in this column makes materializing the row fail instead of
    /// yielding null; a new instance starts at 0.
    /// </summary>
    public long Numero { get; set; }

    /// <summary>
    /// Mapped to the datetime column type, which carries both the date and the time of day.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string? Codigo_persona { get; set; }

    /// <summary>
    /// Nullable numeric codes; null is kept apart from 0, so a missing value never reads as code 0.
    /// </summary>
    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// byte holds only 0 to 255, so the three Dia_pago values can never be negative or above 255.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    /// <summary>
    /// Guid references to addresses; the matching text parts come through the Dir_fiscal_* and
    /// Dir_envio_* columns of the same row, and nothing in this class keeps the two in step.
    /// </summary>
    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    [StringLength(15)]
    public string? Codigo_transportista { get; set; }

    /// <summary>
    /// Five numbered slots that line up by number with Nombre_representante1 to 5 and
    /// Importe_comision1 to 5 further down.
    /// </summary>
    [StringLength(15)]
    public string? Representante1 { get; set; }

    [StringLength(15)]
    public string? Representante2 { get; set; }

    [StringLength(15)]
    public string? Representante3 { get; set; }

    [StringLength(15)]
    public string? Representante4 { get; set; }

    [StringLength(15)]
    public string? Representante5 { get; set; }

    /// <summary>
    /// decimal(5, 2) keeps three integer digits and two decimals, so the range is -999.99 to
    /// 999.99.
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
    /// A raw byte array with no length or column type attribute, so the model sets neither a size
    /// nor a database type for it.
    /// </summary>
    public byte[]? Bloqueo { get; set; }

    /// <summary>
    /// The Dir_fiscal_* columns split one address into description, street type, street, number,
    /// floor, door, town, postcode, district, province and country, each with its own maximum
    /// length.
    /// </summary>
    [StringLength(200)]
    public string? Dir_fiscal_desc { get; set; }

    [StringLength(5)]
    public string? Dir_fiscal_via { get; set; }

    [StringLength(100)]
    public string? Dir_fiscal_direccion { get; set; }

    [StringLength(10)]
    public string? Dir_fiscal_numero { get; set; }

    [StringLength(10)]
    public string? Dir_fiscal_piso { get; set; }

    [StringLength(10)]
    public string? Dir_fiscal_puerta { get; set; }

    [StringLength(100)]
    public string? Dir_fiscal_municipio { get; set; }

    [StringLength(10)]
    public string? Dir_fiscal_cp { get; set; }

    [StringLength(100)]
    public string? Dir_fiscal_comarca { get; set; }

    [StringLength(100)]
    public string? Dir_fiscal_provincia { get; set; }

    [StringLength(100)]
    public string? Dir_fiscal_pais { get; set; }

    [StringLength(100)]
    public string? Desc_forma_pago { get; set; }

    [StringLength(5)]
    public string? Desc_divisa { get; set; }

    public byte? Decimales_precio { get; set; }

    [StringLength(100)]
    public string? Desc_forma_envio { get; set; }

    [StringLength(40)]
    public string? Matricula { get; set; }

    /// <summary>
    /// Name columns allow 403 characters, far more than the 15-character code columns they sit
    /// beside.
    /// </summary>
    [StringLength(403)]
    public string? Nombre_cliente { get; set; }

    [StringLength(403)]
    public string? Nombre_transportista { get; set; }

    [StringLength(403)]
    public string? Nombre_representante1 { get; set; }

    [StringLength(403)]
    public string? Nombre_representante2 { get; set; }

    [StringLength(403)]
    public string? Nombre_representante3 { get; set; }

    [StringLength(403)]
    public string? Nombre_representante4 { get; set; }

    [StringLength(403)]
    public string? Nombre_representante5 { get; set; }

    /// <summary>
    /// decimal(20, 6) leaves 14 integer digits and 6 decimals, fewer integer digits than the
    /// decimal(38, 6) Importe_* totals below.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [StringLength(20)]
    public string? Identificacion_cliente { get; set; }

    [StringLength(200)]
    public string? Dir_envio_desc { get; set; }

    [StringLength(5)]
    public string? Dir_envio_via { get; set; }

    /// <summary>
    /// Direccion_envio breaks the Dir_envio_ prefix of its neighbours; the property is matched to
    /// its column by this exact name.
    /// </summary>
    [StringLength(100)]
    public string? Direccion_envio { get; set; }

    [StringLength(10)]
    public string? Dir_envio_numero { get; set; }

    [StringLength(10)]
    public string? Dir_envio_piso { get; set; }

    [StringLength(10)]
    public string? Dir_envio_puerta { get; set; }

    [StringLength(10)]
    public string? Dir_envio_cp { get; set; }

    [StringLength(100)]
    public string? Dir_envio_municipio { get; set; }

    [StringLength(100)]
    public string? Dir_envio_comarca { get; set; }

    [StringLength(100)]
    public string? Dir_envio_provincia { get; set; }

    [StringLength(100)]
    public string? Dir_envio_pais { get; set; }

    [StringLength(25)]
    public string? Dir_envio_warehouse { get; set; }

    [StringLength(25)]
    public string? Dir_envio_rc { get; set; }

    [StringLength(15)]
    public string? Dir_envio_cae { get; set; }

    [StringLength(20)]
    public string? Nuestro_cod_cliente { get; set; }

    /// <summary>
    /// No StringLength, so the model gives this text no maximum length.
    /// </summary>
    public string? Tags_cliente { get; set; }

    [StringLength(100)]
    public string? Desc_centro { get; set; }

    [StringLength(100)]
    public string? Desc_serie { get; set; }

    /// <summary>
    /// A non-nullable int like Numero: a NULL here makes reading the row fail, whereas Fk_empresa
    /// below is nullable.
    /// </summary>
    public int Fk_centro { get; set; }

    /// <summary>
    /// The Centros_ and Centro_ prefixes are mixed; each property binds to a column of exactly its
    /// own name, so renaming one changes the column it reads.
    /// </summary>
    [StringLength(5)]
    public string? Centros_via_publica { get; set; }

    [StringLength(50)]
    public string? Centros_direccion { get; set; }

    [StringLength(10)]
    public string? Centro_direccion_numero { get; set; }

    [StringLength(10)]
    public string? Centros_puerta { get; set; }

    [StringLength(100)]
    public string? Centro_municipio { get; set; }

    [StringLength(10)]
    public string? Centro_codigo_postal { get; set; }

    [StringLength(100)]
    public string? Centro_provincia { get; set; }

    [StringLength(100)]
    public string? Centro_pais { get; set; }

    [StringLength(20)]
    public string? Centro_telefono1 { get; set; }

    [StringLength(20)]
    public string? Centro_telefono2 { get; set; }

    [StringLength(20)]
    public string? Centro_movil { get; set; }

    [StringLength(100)]
    public string? Centro_email1 { get; set; }

    [StringLength(100)]
    public string? Centro_email2 { get; set; }

    [StringLength(10)]
    public string? Centro_piso { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_entrega { get; set; }

    public bool? Valorado { get; set; }

    /// <summary>
    /// decimal(38, 6) uses the largest SQL decimal precision, leaving 32 integer digits before 6
    /// decimals.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Precio_medio { get; set; }

    /// <summary>
    /// A count of lines held as int?, so null and 0 stay distinct.
    /// </summary>
    public int? Numero_lineas { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_bruto { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_dto1 { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_dto2 { get; set; }

    /// <summary>
    /// Five commission amounts, numbered to match Representante1 to 5.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_comision1 { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_comision2 { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_comision3 { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_comision4 { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_comision5 { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_recargo { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_irpf { get; set; }

    public int? Estado_asociado { get; set; }

    [StringLength(15)]
    public string? Codigo_persona_destino { get; set; }

    public short? Tipo_precio { get; set; }

    /// <summary>
    /// Unicode(false) maps this to a non-Unicode string type, and with no StringLength it also has
    /// no maximum length.
    /// </summary>
    [Unicode(false)]
    public string? Tipo_precio_descripcion { get; set; }

    public Guid? Codigo_direccion_destino { get; set; }

    /// <summary>
    /// The destination address columns use PascalCase names such as CPDestino without underscores,
    /// unlike the Dir_envio_* group, but cover similar parts.
    /// </summary>
    [StringLength(403)]
    public string? NombrePersonaDestino { get; set; }

    [StringLength(200)]
    public string? DescDirDestino { get; set; }

    [StringLength(5)]
    public string? ViaPublicaDestino { get; set; }

    [StringLength(100)]
    public string? DireccionDestino { get; set; }

    [StringLength(10)]
    public string? NumeroDestino { get; set; }

    [StringLength(10)]
    public string? PisoDestino { get; set; }

    [StringLength(10)]
    public string? PuertaDestino { get; set; }

    [StringLength(100)]
    public string? MunicipioDestino { get; set; }

    [StringLength(10)]
    public string? CPDestino { get; set; }

    [StringLength(100)]
    public string? ComarcaDestino { get; set; }

    [StringLength(100)]
    public string? PaisDestino { get; set; }

    [StringLength(15)]
    public string? CaeDestino { get; set; }

    /// <summary>
    /// Lower-case desc_portes is bound to its column by this exact spelling.
    /// </summary>
    [StringLength(100)]
    public string? desc_portes { get; set; }

    [StringLength(50)]
    public string? Desc_incoterm_extension { get; set; }

    [StringLength(10)]
    public string? Fk_incoterm { get; set; }

    [StringLength(300)]
    public string? Desc_incoterm { get; set; }

    [StringLength(20)]
    public string? Persona_telefono_particular { get; set; }

    [StringLength(20)]
    public string? Persona_telefono_trabajo { get; set; }

    [StringLength(20)]
    public string? Persona_movil { get; set; }

    [StringLength(20)]
    public string? Fax { get; set; }

    [StringLength(100)]
    public string? Persona_email1 { get; set; }

    [StringLength(100)]
    public string? Persona_email2 { get; set; }

    /// <summary>
    /// Acta_m_* columns hold free text up to 1000 or 200 characters plus one datetime.
    /// </summary>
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

    [StringLength(200)]
    public string? Persona_contacto { get; set; }

    /// <summary>
    /// Creation and modification user names cap at 30 characters, paired with the Fecha_creacion
    /// and Fecha_modificacion datetimes below.
    /// </summary>
    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_confirm_prov { get; set; }

    [StringLength(30)]
    public string? Numero_EMCS { get; set; }

    /// <summary>
    /// Nullable int, so rows without a value are read as null rather than failing as Fk_centro
    /// would.
    /// </summary>
    public int? Fk_empresa { get; set; }

    public byte? Idioma_reportes { get; set; }

    /// <summary>
    /// Nullable byte status code limited to 0 to 255.
    /// </summary>
    public byte? Estado { get; set; }
}
