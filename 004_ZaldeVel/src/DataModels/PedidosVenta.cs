/*
 * Describes, for Entity Framework Core, one flat sales-order row that carries header data together
 * with copied descriptions: customer, carrier and agent names; fiscal, delivery and consignee
 * addresses; bank details; weights; totals; and audit fields. The type is marked keyless, so EF
 * Core only reads it through queries. It never tracks these objects, so changing a property is
 * never saved by SaveChanges. By convention each property maps to a column of the same name, and
 * the attributes set the column types and lengths that the model uses when it builds SQL.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// With no key, EF Core cannot tell rows apart, so Id below is an ordinary column. Two rows with
/// the same Id still come back as two separate objects, and Find or relationships that point to
/// this type are not available.
/// </summary>
[Keyless]
public class PedidosVenta
{
    /// <summary>
    /// Id, Numero, Leido and Fk_centro are the only non-nullable value-type properties here. If a
    /// row has NULL in any of their columns, building the object throws instead of yielding a
    /// default.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// StringLength sets the maximum column length, here 4 characters. Without Unicode(false) the
    /// string is mapped as a Unicode column.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    [StringLength(300)]
    public string Titulo_report { get; set; }

    public bool Leido { get; set; }

    /// <summary>
    /// The datetime column keeps the time of day. Fecha below uses date instead, so it always comes
    /// back at midnight.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_produccion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    public int? Fk_empresa { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    /// <summary>
    /// Unicode(false) makes this a non-Unicode column of up to 30 characters. It stays text rather
    /// than a TimeSpan, so any parsing of the time falls to the code that reads it.
    /// </summary>
    [StringLength(30)]
    [Unicode(false)]
    public string Hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    [StringLength(50)]
    public string Desc_incoterm_extension { get; set; }

    [StringLength(50)]
    public string Horario_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recogida { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_limite_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega_concreta { get; set; }

    public int? Dias_entrega { get; set; }

    /// <summary>
    /// A byte holds 0 to 255. The three payment-day fields are each nullable, so an unset day reads
    /// as null, not 0.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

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
    /// decimal(5, 2) keeps three integer digits and two fraction digits, so the largest value is
    /// 999.99. Dto_esp below has the same range.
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
    /// These are raw bytes with no concurrency attribute, so EF Core gives them no special meaning.
    /// The property is null when the column is NULL.
    /// </summary>
    public byte[] Bloqueo { get; set; }

    [StringLength(200)]
    public string Dir_fiscal_desc { get; set; }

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

    [StringLength(15)]
    public string Dir_fiscal_cae { get; set; }

    [StringLength(25)]
    public string Dir_fiscal_warehouse { get; set; }

    [StringLength(25)]
    public string Dir_fiscal_rc { get; set; }

    [StringLength(100)]
    public string Desc_forma_pago { get; set; }

    [StringLength(5)]
    public string Desc_divisa { get; set; }

    [StringLength(100)]
    public string Desc_forma_envio { get; set; }

    [StringLength(40)]
    public string Matricula { get; set; }

    [StringLength(403)]
    public string Nombre_cliente { get; set; }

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

    [StringLength(403)]
    public string Nombre_consignatario { get; set; }

    /// <summary>
    /// Six fraction digits leave fourteen integer digits, so the largest total is
    /// 99999999999999.999999.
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

    [StringLength(20)]
    public string Nuestro_cod_cliente { get; set; }

    public byte? Tipo_impresion_documentos { get; set; }

    /// <summary>
    /// This has no StringLength, so the column length falls back to the provider's default for
    /// unbounded text.
    /// </summary>
    public string Tags_cliente { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    [StringLength(100)]
    public string Desc_serie { get; set; }

    /// <summary>
    /// Unlike the nullable Fk_empresa, this centre reference must always have a value, following
    /// the non-nullable rule noted at Id.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(100)]
    public string Desc_portes { get; set; }

    [StringLength(300)]
    public string Desc_incoterm { get; set; }

    [StringLength(8)]
    public string Porte { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    [StringLength(10)]
    public string Fk_incoterm { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    /// <summary>
    /// The limit of 34 matches the maximum IBAN length in ISO 13616. Iban_cliente uses the same
    /// limit.
    /// </summary>
    [StringLength(34)]
    public string Iban_empresa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_entrega { get; set; }

    /// <summary>
    /// bool? has three states: true, false and null. A test such as Valorado == true treats null
    /// the same as false, while !Valorado.Value throws on null.
    /// </summary>
    public bool? Valorado { get; set; }

    /// <summary>
    /// decimal(38, 6) allows 32 integer digits, but .NET decimal holds only about 28 to 29
    /// significant digits. A stored value with more digits than that cannot be converted into this
    /// property.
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

    public int? Estado_carga { get; set; }

    public int? Estado_asociado { get; set; }

    [StringLength(100)]
    public string Desc_banco_empresa { get; set; }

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

    public bool? Mostrar_grado_documentos { get; set; }

    /// <summary>
    /// The column name comes from the property, including the ñ. Renaming the property changes the
    /// column that EF queries unless a Column name is added.
    /// </summary>
    public bool? Mostrar_añada_documentos { get; set; }

    public bool? Mostrar_fecha_cad_documentos { get; set; }

    [StringLength(20)]
    public string Nuestro_cod_proveedor { get; set; }

    [StringLength(200)]
    public string Dir_consig_desc { get; set; }

    [StringLength(5)]
    public string Dir_consig_via { get; set; }

    public int? Prioridad { get; set; }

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

    public int? Total_pales { get; set; }

    public int? Total_bultos { get; set; }

    /// <summary>
    /// This column has only nine integer digits, against 32 in Cantidad. A quantity total above
    /// 999999999.999999 therefore cannot be held here, even though Cantidad can.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Total_cantidad { get; set; }

    /// <summary>
    /// These are stored counts only. Nothing in this type applies them to the decimal amounts, so
    /// rounding prices, amounts and the document total to these places is left to whoever reads the
    /// row.
    /// </summary>
    public byte? Decimales_precio { get; set; }

    public byte? Decimales_importes { get; set; }

    public byte? Decimales_total_doc { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    public bool? Recogida_cliente { get; set; }

    /// <summary>
    /// The SQL Server datetime type rounds fractions of a second to steps of about 3 milliseconds.
    /// A value compared with DateTime.Now may therefore differ slightly, even when it was written
    /// from it.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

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

    public bool? No_mostrar_lotes { get; set; }

    [StringLength(200)]
    public string Persona_contacto { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(100)]
    public string Dir_envio_mail { get; set; }

    /// <summary>
    /// Like the other nullable flags, a NULL here differs from false. A filter on No_facturar !=
    /// true keeps both NULL and false rows.
    /// </summary>
    public bool? No_facturar { get; set; }
}
