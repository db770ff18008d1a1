/*
 * Describes one row read through Entity Framework Core from a keyless source, flattening many
 * columns into a single object with settable properties. The attributes only shape the mapping:
 * StringLength sets maximum lengths, Column fixes store types for dates and decimals, and
 * Unicode(false) picks a non-Unicode string type. Nullable value types accept missing values,
 * while the few non-nullable ones require a value in every row read. No member holds logic, so
 * values pass unchanged between the store and callers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
/// <summary>
/// Keyless makes EF Core treat the type as having no primary key. The Id property further down is
/// therefore not used as a key by convention. Instances returned by queries are not change-tracked,
/// and SaveChanges cannot insert, update or delete them.
/// </summary>
[Keyless]
public class AlbaranesVenta
{
/// <summary>
/// StringLength(4) gives the column a maximum length of four characters in the model. Like every
/// other length limit here, it does not cut down longer values read from the store.
/// </summary>
[StringLength(4)]
public string Serie { get; set; }

/// <summary>
/// Numero is a non-nullable long, so a row whose column is null cannot be materialized. The query
/// fails instead of yielding zero.
/// </summary>
public long Numero { get; set; }

/// <summary>
/// A null column stays null instead of becoming false, so callers must handle three states. Every
/// other bool? flag in this class behaves the same way.
/// </summary>
public bool? Bascula { get; set; }

public int? Fk_empresa { get; set; }

public short? Terminal { get; set; }

/// <summary>
/// The datetime store type is set explicitly, overriding the provider's default for DateTime. The
/// same pattern repeats for every date-and-time column below.
/// </summary>
[Column(TypeName = "datetime")]
public DateTime? Fecha_hora { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_hora_real { get; set; }

/// <summary>
/// Mapped to the date store type, so only the calendar day round-trips. A value of 10:45 on a given
/// day comes back with its time set to midnight.
/// </summary>
[Column(TypeName = "date")]
public DateTime? Fecha { get; set; }

/// <summary>
/// Unicode(false) selects a non-Unicode string type of at most 30 characters. The time is held as
/// text rather than as a date or time type, so no parsing or range check is applied to it.
/// </summary>
[StringLength(30)]
[Unicode(false)]
public string Hora { get; set; }

[StringLength(15)]
public string Codigo_cliente { get; set; }

public short? Divisa { get; set; }

public int? Forma_pago { get; set; }

public int? Forma_envio { get; set; }

/// <summary>
/// A byte? holds 0 to 255 or null; Dia_pago2 and Dia_pago3 share this range.
/// </summary>
public byte? Dia_pago1 { get; set; }

public byte? Dia_pago2 { get; set; }

public byte? Dia_pago3 { get; set; }

/// <summary>
/// A null column yields null here rather than Guid.Empty.
/// </summary>
public Guid? Codigo_direccion_fiscal { get; set; }

public Guid? Codigo_direccion_envio { get; set; }

[StringLength(15)]
public string Codigo_transportista { get; set; }

[StringLength(15)]
public string Representante1 { get; set; }

[StringLength(15)]
public string Representante2 { get; set; }

[StringLength(15)]
public string Representante3 { get; set; }

[StringLength(15)]
public string Representante4 { get; set; }

[StringLength(15)]
public string Representante5 { get; set; }

/// <summary>
/// decimal(5, 2) allows three integer digits and two decimals, so the largest storable value is
/// 999.99. Dto_esp below uses the same bounds.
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

/// <summary>
/// A plain byte array with no Timestamp or ConcurrencyCheck attribute, so EF Core does not use it
/// as a concurrency token. It is read as raw bytes.
/// </summary>
public byte[] Bloqueo { get; set; }

[StringLength(50)]
public string Horario_entrega { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_recogida { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_limite_entrega { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_entrega_concreta { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_prevista_entrega { get; set; }

public int? Dias_entrega { get; set; }

[StringLength(50)]
public string Desc_incoterm_extension { get; set; }

[StringLength(30)]
public string Contenedores { get; set; }

[StringLength(100)]
public string Precintos { get; set; }

[StringLength(200)]
public string Dir_fiscal_desc { get; set; }

public int? Dir_fiscal_id_numero { get; set; }

[StringLength(5)]
public string Dir_fiscal_via { get; set; }

[StringLength(100)]
public string Dir_fiscal_direccion { get; set; }

[StringLength(10)]
public string Dir_fiscal_numero { get; set; }

[StringLength(10)]
public string Dir_fiscal_piso { get; set; }

[StringLength(10)]
public string Dir_fiscal_puerta { get; set; }

[StringLength(100)]
public string Dir_fiscal_municipio { get; set; }

[StringLength(10)]
public string Dir_fiscal_cp { get; set; }

[StringLength(100)]
public string Dir_fiscal_comarca { get; set; }

[StringLength(100)]
public string Dir_fiscal_provincia { get; set; }

[StringLength(100)]
public string Dir_fiscal_pais { get; set; }

[StringLength(50)]
public string Dir_fiscal_id_empresa1 { get; set; }

[StringLength(50)]
public string Dir_fiscal_id_empresa2 { get; set; }

[StringLength(15)]
public string Dir_fiscal_cae { get; set; }

[StringLength(25)]
public string Dir_fiscal_warehouse { get; set; }

[StringLength(25)]
public string Dir_fiscal_rc { get; set; }

[StringLength(100)]
public string Alb_Direccion_completa { get; set; }

[StringLength(100)]
public string Desc_forma_pago { get; set; }

[StringLength(5)]
public string Desc_divisa { get; set; }

public byte? Decimales_precio { get; set; }

[StringLength(100)]
public string Desc_forma_envio { get; set; }

[StringLength(40)]
public string Matricula { get; set; }

/// <summary>
/// The 403-character limit is shared by the Nombre_transportista, Nombre_representante1 to 5 and
/// Nombre_destinatario columns that follow.
/// </summary>
[StringLength(403)]
public string Nombre_cliente { get; set; }

[StringLength(20)]
public string Num_carnet_aplicador_ficha_persona { get; set; }

[StringLength(20)]
public string Codigo_ropo_ficha_persona { get; set; }

public byte? Tipo_impresion_documentos { get; set; }

[StringLength(403)]
public string Nombre_transportista { get; set; }

[StringLength(403)]
public string Nombre_representante1 { get; set; }

[StringLength(403)]
public string Nombre_representante2 { get; set; }

[StringLength(403)]
public string Nombre_representante3 { get; set; }

[StringLength(403)]
public string Nombre_representante4 { get; set; }

[StringLength(403)]
public string Nombre_representante5 { get; set; }

/// <summary>
/// decimal(20, 6) leaves 14 integer digits before the six decimals.
/// </summary>
[Column(TypeName = "decimal(20, 6)")]
public decimal? Total_factura { get; set; }

[StringLength(20)]
public string Tipo_identificacion_cliente { get; set; }

[StringLength(20)]
public string Identificacion_cliente { get; set; }

[StringLength(200)]
public string Dir_envio_desc { get; set; }

[StringLength(5)]
public string Dir_envio_via { get; set; }

[StringLength(100)]
public string Direccion_envio { get; set; }

public int? Dir_envio_id_numero { get; set; }

[StringLength(10)]
public string Dir_envio_numero { get; set; }

[StringLength(10)]
public string Dir_envio_piso { get; set; }

[StringLength(10)]
public string Dir_envio_puerta { get; set; }

[StringLength(10)]
public string Dir_envio_cp { get; set; }

[StringLength(100)]
public string Dir_envio_municipio { get; set; }

[StringLength(100)]
public string Dir_envio_comarca { get; set; }

[StringLength(100)]
public string Dir_envio_provincia { get; set; }

[StringLength(100)]
public string Dir_envio_pais { get; set; }

[StringLength(30)]
public string Dir_envio_telefono { get; set; }

[StringLength(25)]
public string Dir_envio_warehouse { get; set; }

[StringLength(25)]
public string Dir_envio_rc { get; set; }

[StringLength(15)]
public string Dir_envio_cae { get; set; }

[StringLength(200)]
public string Dir_envio_horario_entrega { get; set; }

[StringLength(20)]
public string Nuestro_cod_cliente { get; set; }

/// <summary>
/// Tags_cliente has no StringLength, so unlike the other strings the model sets no maximum length
/// for it.
/// </summary>
public string Tags_cliente { get; set; }

[StringLength(100)]
public string Desc_centro { get; set; }

[StringLength(100)]
public string Desc_serie { get; set; }

/// <summary>
/// Every row must supply a value here, since the int is non-nullable. The same holds for
/// Estado_facturacion, Id and Tarifa_iva_incluido.
/// </summary>
public int Fk_centro { get; set; }

[StringLength(10)]
public string Dev_serie { get; set; }

[StringLength(20)]
public string Dev_numero { get; set; }

[StringLength(200)]
public string Dev_descripcion { get; set; }

public short? Fk_mot_devolucion { get; set; }

[StringLength(100)]
public string Desc_portes { get; set; }

[StringLength(8)]
public string Porte { get; set; }

[StringLength(15)]
public string Cae { get; set; }

[StringLength(10)]
public string Fk_incoterm { get; set; }

[StringLength(300)]
public string Desc_incoterm { get; set; }

/// <summary>
/// decimal(15, 3) gives 12 integer digits and three decimals; Peso_bruto_arc and Peso_neto match
/// it.
/// </summary>
[Column(TypeName = "decimal(15, 3)")]
public decimal? Peso_bruto { get; set; }

[Column(TypeName = "decimal(15, 3)")]
public decimal? Peso_bruto_arc { get; set; }

[Column(TypeName = "decimal(15, 3)")]
public decimal? Peso_neto { get; set; }

[StringLength(100)]
public string Desc_motivo_devolucion { get; set; }

[StringLength(34)]
public string Iban_empresa { get; set; }

/// <summary>
/// A non-nullable byte takes values 0 to 255, and a null in the row makes the read fail.
/// </summary>
public byte Estado_facturacion { get; set; }

[StringLength(4)]
public string Serie_hoja_carga { get; set; }

public long? Numero_hoja_carga { get; set; }

public bool? Valorado { get; set; }

/// <summary>
/// decimal(38, 6) gives 32 integer digits and six decimals. The same type is used for Precio_medio
/// and the Importe_* columns that follow.
/// </summary>
[Column(TypeName = "decimal(38, 6)")]
public decimal? Cantidad { get; set; }

[Column(TypeName = "decimal(38, 6)")]
public decimal? Precio_medio { get; set; }

public int? Numero_lineas { get; set; }

[Column(TypeName = "decimal(38, 6)")]
public decimal? Importe_bruto { get; set; }

[Column(TypeName = "decimal(38, 6)")]
public decimal? Importe_dto1 { get; set; }

[Column(TypeName = "decimal(38, 6)")]
public decimal? Importe_dto2 { get; set; }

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

public bool? Recoger_banco_cliente { get; set; }

public bool? Recoger_banco_empresa { get; set; }

[StringLength(34)]
public string Iban_cliente { get; set; }

[StringLength(4)]
public string Entidad_bh_cliente { get; set; }

[StringLength(100)]
public string Desc_entidad_bh_cliente { get; set; }

[StringLength(100)]
public string Dir_entidad_bh_cliente { get; set; }

[StringLength(20)]
public string Dir_envio_Vat { get; set; }

public bool? Mostrar_grado_documentos { get; set; }

/// <summary>
/// The property name contains ñ. With no Column attribute, the mapped column name is taken from the
/// property name as written, so the store column must match it exactly.
/// </summary>
public bool? Mostrar_añada_documentos { get; set; }

public bool? Mostrar_fecha_cad_documentos { get; set; }

public int? Total_pales { get; set; }

public int? Total_bultos { get; set; }

/// <summary>
/// decimal(15, 6) leaves nine integer digits, so the largest storable value is 999999999.999999 and
/// anything from one billion up does not fit.
/// </summary>
[Column(TypeName = "decimal(15, 6)")]
public decimal? Total_cantidad { get; set; }

public bool? HayFitosanitarios { get; set; }

public bool? NecesitaCarnetFito { get; set; }

[StringLength(30)]
public string Numero_EMCS { get; set; }

public bool? Cliente_interno { get; set; }

[StringLength(30)]
public string Usuario_creacion { get; set; }

[StringLength(30)]
public string Usuario_modificacion { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_creacion { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_modificacion { get; set; }

public bool? Tpv { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_presentacion_EMCS { get; set; }

public byte? Idioma_reportes { get; set; }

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

[StringLength(50)]
public string Numero_tarjeta { get; set; }

public bool? No_mostrar_lotes { get; set; }

/// <summary>
/// Id is a non-nullable Guid, but because of Keyless it is an ordinary column and EF Core assumes
/// no uniqueness for it.
/// </summary>
public Guid Id { get; set; }

[StringLength(4)]
public string Serie_carga_descarga { get; set; }

public long? Numero_carga_descarga { get; set; }

[StringLength(200)]
public string Persona_contacto { get; set; }

public int? Fk_grupo_tpv { get; set; }

[StringLength(100)]
public string Desc_grupo_tpv { get; set; }

public Guid? Fk_hoja_carga_cabecera { get; set; }

public bool? Autoconsumo { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_control { get; set; }

[StringLength(20)]
public string Codigo_chep { get; set; }

public byte? Tarifa { get; set; }

/// <summary>
/// Unlike the nullable flags around it, this is a plain bool, so it always reads as true or false
/// and a null column cannot be read into it.
/// </summary>
public bool Tarifa_iva_incluido { get; set; }

[StringLength(4)]
public string Id_filtro { get; set; }

public Guid? Fk_cierre_caja { get; set; }

public long? Fk_doc_transporte { get; set; }

[StringLength(15)]
public string Fk_destinatario { get; set; }

[StringLength(403)]
public string Nombre_destinatario { get; set; }

[StringLength(200)]
public string Dir_consig_desc { get; set; }

[StringLength(5)]
public string Dir_consig_via { get; set; }

[StringLength(100)]
public string Dir_consig_envio { get; set; }

[StringLength(10)]
public string Dir_consig_cp { get; set; }

[StringLength(100)]
public string Dir_consig_municipio { get; set; }

[StringLength(100)]
public string Dir_consig_comarca { get; set; }

[StringLength(100)]
public string Dir_consig_provincia { get; set; }

[StringLength(100)]
public string Dir_consig_pais { get; set; }

[StringLength(15)]
public string Dir_consig_cae { get; set; }

[StringLength(25)]
public string Dir_consig_warehouse { get; set; }

[StringLength(25)]
public string Dir_consig_rc { get; set; }

[StringLength(20)]
public string Codigo_ropo { get; set; }

/// <summary>
/// The lower-case property name maps to a column with the same spelling, since no Column attribute
/// renames it. The email property at the end follows the same rule.
/// </summary>
[StringLength(20)]
public string num_carnet_aplicador { get; set; }

[StringLength(20)]
public string Dni_propietario_carnet_aplicador { get; set; }

/// <summary>
/// The Alb_* columns sit beside similarly named unprefixed ones such as Municipio and Telefono near
/// the end. Each is mapped on its own, with no link between them.
/// </summary>
[StringLength(100)]
public string Alb_Nombre_cliente { get; set; }

[StringLength(20)]
public string Alb_Identificacion_cliente { get; set; }

[StringLength(100)]
public string Alb_Municipio { get; set; }

[StringLength(10)]
public string Alb_Codigo_postal { get; set; }

[StringLength(100)]
public string Alb_Provincia { get; set; }

[StringLength(100)]
public string Alb_Pais { get; set; }

[StringLength(20)]
public string Alb_Telefono { get; set; }

[Column(TypeName = "datetime")]
public DateTime? Fecha_integracion { get; set; }

[StringLength(100)]
public string Dir_envio_mail { get; set; }

[StringLength(100)]
public string Direccion_completa { get; set; }

[StringLength(100)]
public string Municipio { get; set; }

[StringLength(10)]
public string Codigo_postal { get; set; }

[StringLength(100)]
public string Pais { get; set; }

/// <summary>
/// Telefono is limited to 20 characters, the same as Alb_Telefono, while Dir_envio_telefono allows
/// 30.
/// </summary>
[StringLength(20)]
public string Telefono { get; set; }

[StringLength(80)]
public string email { get; set; }

}
}
