/*
 * Describes one purchase-invoice row for Entity Framework Core, with header data, copied addresses
 * and names, company data, totals and audit fields. Each property maps to a column, and its
 * attributes set that column's type, precision or length. There are no methods, navigation
 * properties or shared state, so the class only carries data that the context materializes from
 * query results.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels;

/// <summary>
/// With Keyless, EF Core gives this entity no primary key, so instances are not change-tracked and
/// cannot be inserted, updated or deleted through the context; they are only read from queries.
/// </summary>
[Keyless]
public class FacturasCompra
{
    /// <summary>
    /// StringLength sets the column length EF Core uses and the limit that DataAnnotations
    /// validation checks, so Serie takes at most 4 characters.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    /// <summary>
    /// Numero is a non-nullable long, so materializing a row whose column holds NULL fails instead
    /// of yielding a default.
    /// </summary>
    public long Numero { get; set; }

    /// <summary>
    /// Column TypeName forces the store type to datetime instead of the provider's default mapping
    /// for DateTime.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recepcion { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// Each of the three Dia_pago fields is a nullable byte, so any stored value must lie between 0
    /// and 255.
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
    /// decimal(5, 2) keeps 3 integer and 2 fractional digits, so the largest value is 999.99, and a
    /// value such as 1000.00 does not fit.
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

    [StringLength(200)]
    public string Desc_direccion { get; set; }

    [StringLength(5)]
    public string Via_publica { get; set; }

    [StringLength(100)]
    public string Direccion { get; set; }

    [StringLength(10)]
    public string Numero_portal { get; set; }

    [StringLength(10)]
    public string Piso { get; set; }

    [StringLength(10)]
    public string Puerta { get; set; }

    [StringLength(100)]
    public string Municipio { get; set; }

    [StringLength(10)]
    public string Codigo_postal { get; set; }

    [StringLength(100)]
    public string Comarca { get; set; }

    [StringLength(100)]
    public string Provincia { get; set; }

    [StringLength(100)]
    public string Pais { get; set; }

    [StringLength(100)]
    public string Desc_forma_pago { get; set; }

    [StringLength(5)]
    public string Desc_divisa { get; set; }

    public byte? Decimales_precio { get; set; }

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

    [StringLength(5)]
    public string ViaEmpresa { get; set; }

    [StringLength(100)]
    public string DescEmpresa { get; set; }

    [StringLength(50)]
    public string DireccionEmpresa { get; set; }

    [StringLength(10)]
    public string NumeroEmpresa { get; set; }

    [StringLength(10)]
    public string PuertaEmpresa { get; set; }

    public Guid? CodigoMunEmpresa { get; set; }

    [StringLength(100)]
    public string MunicipioEmpresa { get; set; }

    [StringLength(10)]
    public string CPEmpresa { get; set; }

    [StringLength(4)]
    public string CodigoComEmpresa { get; set; }

    [StringLength(100)]
    public string ComarcaEmpresa { get; set; }

    [StringLength(4)]
    public string CodigoProvEmpresa { get; set; }

    [StringLength(100)]
    public string ProvinciaEmpresa { get; set; }

    public short? CodigoPaisEmpresa { get; set; }

    [StringLength(100)]
    public string PaisEmpresa { get; set; }

    /// <summary>
    /// decimal(20, 6) leaves 14 integer digits, so Total_factura goes up to 99999999999999.999999,
    /// a smaller range than the decimal(38, 6) totals below.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    /// <summary>
    /// decimal(38, 6) allows 32 integer digits and 6 decimals, which is wider than System.Decimal's
    /// 28 to 29 significant digits, so values near the column's limit cannot be read back into this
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

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    /// <summary>
    /// Fk_centro, Tipo_factura, Id, Numero and Serie are the properties declared without a nullable
    /// type here, so query results must supply values for the value-type ones among them.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    public byte? Decimales_importes { get; set; }

    public byte? Decimales_total_doc { get; set; }

    public byte Tipo_factura { get; set; }

    [StringLength(4)]
    public string Serie_fac_proveedor { get; set; }

    public long? Numero_fac_proveedor { get; set; }

    [StringLength(10)]
    public string Dev_serie { get; set; }

    [StringLength(20)]
    public string Dev_numero { get; set; }

    public int? Fk_buzon_documentos { get; set; }

    [StringLength(200)]
    public string Dev_descripcion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Dev_fecha { get; set; }

    /// <summary>
    /// The date store type keeps only the calendar day, so a time of day set on Fecha_integracion
    /// is not stored.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_integracion { get; set; }

    /// <summary>
    /// Although named Id, this Guid does not become a key by convention, because Keyless turns key
    /// discovery off for the entity.
    /// </summary>
    public Guid Id { get; set; }

    public byte? Regimen_ss { get; set; }

    [StringLength(20)]
    public string Identificacion { get; set; }

    /// <summary>
    /// Unicode(false) maps Estado to a non-Unicode column of at most 1 character.
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string Estado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_operacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_registro { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultimo_envio { get; set; }

    public bool? Iva_criterio_caja { get; set; }

    public long? Numero_autofactura_persona { get; set; }

    [StringLength(200)]
    public string Persona_contacto { get; set; }

    public bool? No_mostrar_lotes { get; set; }

    public bool? No_mostrar_vencimientos { get; set; }

    public bool? Mostrar_grado_documentos { get; set; }

    /// <summary>
    /// The ñ in this identifier is allowed in C#, and by convention EF Core takes the column name
    /// from the property name, so renaming it changes the column that is read.
    /// </summary>
    public bool? Mostrar_añada_documentos { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    /// <summary>
    /// Observaciones and Observaciones_internas have no StringLength, so this class puts no length
    /// limit on them.
    /// </summary>
    public string Observaciones { get; set; }

    public string Observaciones_internas { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public byte? Idioma_reportes { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    public long? Numero_remesa { get; set; }

    public int? Fk_seccion { get; set; }

    [StringLength(50)]
    public string Desc_seccion { get; set; }

    public int? Fk_campanya { get; set; }

    [StringLength(50)]
    public string Desc_campaña { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(12)]
    public string Id_filtro { get; set; }

    [StringLength(20)]
    public string Persona_telefono1 { get; set; }

    [StringLength(100)]
    public string Persona_email1 { get; set; }

    public bool? Recoger_banco_cliente { get; set; }

    public bool? Recoger_banco_empresa { get; set; }

    /// <summary>
    /// Serie_numero_factura_sii takes up to 40 characters, the same attribute-driven limit as the
    /// other strings.
    /// </summary>
    [StringLength(40)]
    public string Serie_numero_factura_sii { get; set; }
}
