/*
 * Declares a flat, keyless Entity Framework Core row shape whose properties fix the column types,
 * lengths and nullability the model uses when reading these rows. The class holds no logic, so
 * data only flows from query results into its properties and on to whatever reads them, and no
 * property depends on another. Because the type has no key, EF Core can query it but cannot track,
 * insert, update or delete its instances through SaveChanges, and two rows with identical values
 * cannot be told apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless means query results are never tracked or resolved by identity. Adding a key would make
/// tracking queries collapse rows with equal key values into a single instance.
/// </summary>
[Keyless]
public class AlbaranesCompra
{
    /// <summary>
    /// StringLength sets the maximum length EF Core records for the column, and the same limit
    /// applies during annotation validation. Here a value of five or more characters exceeds it.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    /// <summary>
    /// Numero is a non-nullable long, so a null in its column makes materializing the row fail
    /// instead of yielding zero. Fk_centro has the same rule.
    /// </summary>
    public long Numero { get; set; }

    /// <summary>
    /// The nullable bool has three states, so null must be handled separately from false when
    /// filtering or displaying.
    /// </summary>
    public bool? Bascula { get; set; }

    /// <summary>
    /// The datetime column type keeps about a third of a millisecond of precision, rounding to
    /// .000, .003 or .007 seconds. A time written as 10:00:00.001 therefore reads back as
    /// 10:00:00.000, and exact comparisons with in-memory DateTime values can miss.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// Each of these day fields is a nullable byte, so only values from 0 to 255 fit, and null
    /// means no day is set.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    /// <summary>
    /// These Guid fields are nullable, so code that follows them must check HasValue first.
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
    /// decimal(5, 2) allows three integer digits and two decimals, so the range is -999.99 to
    /// 999.99, and a value such as 1000 cannot be stored.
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
    /// No attribute constrains Bloqueo, so its column type and length come from EF Core's
    /// conventions for byte arrays, and it may be null like any reference property.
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

    public byte? Decimales_precio { get; set; }

    [StringLength(100)]
    public string Desc_forma_envio { get; set; }

    [StringLength(40)]
    public string Matricula { get; set; }

    /// <summary>
    /// These name fields share a length of 403, which is larger than the 15-character code fields
    /// they sit beside, so the two kinds of field cannot be used interchangeably.
    /// </summary>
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

    /// <summary>
    /// decimal(20, 6) leaves fourteen integer digits and six fractional ones, so a value is exact
    /// to one millionth.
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

    [StringLength(25)]
    public string Dir_envio_warehouse { get; set; }

    [StringLength(25)]
    public string Dir_envio_rc { get; set; }

    [StringLength(15)]
    public string Dir_envio_cae { get; set; }

    [StringLength(20)]
    public string Nuestro_cod_cliente { get; set; }

    /// <summary>
    /// Tags_cliente has no StringLength, so by convention its column has no declared maximum
    /// length.
    /// </summary>
    public string Tags_cliente { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    [StringLength(100)]
    public string Desc_serie { get; set; }

    /// <summary>
    /// Fk_centro is a non-nullable int, unlike Fk_empresa and Fk_mot_devolucion, so every row must
    /// supply a value.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(10)]
    public string Dev_serie { get; set; }

    [StringLength(20)]
    public string Dev_numero { get; set; }

    [StringLength(200)]
    public string Dev_descripcion { get; set; }

    public short? Fk_mot_devolucion { get; set; }

    [StringLength(5)]
    public string Centros_via_publica { get; set; }

    [StringLength(50)]
    public string Centros_direccion { get; set; }

    [StringLength(10)]
    public string Centro_direccion_numero { get; set; }

    [StringLength(10)]
    public string Centros_puerta { get; set; }

    [StringLength(100)]
    public string Centro_municipio { get; set; }

    [StringLength(10)]
    public string Centro_codigo_postal { get; set; }

    [StringLength(100)]
    public string Centro_provincia { get; set; }

    [StringLength(100)]
    public string Centro_pais { get; set; }

    [StringLength(20)]
    public string Centro_telefono1 { get; set; }

    [StringLength(20)]
    public string Centro_telefono2 { get; set; }

    [StringLength(20)]
    public string Centro_movil { get; set; }

    [StringLength(100)]
    public string Centro_email1 { get; set; }

    [StringLength(100)]
    public string Centro_email2 { get; set; }

    [StringLength(10)]
    public string Centro_piso { get; set; }

    /// <summary>
    /// decimal(38, 6) allows up to 32 integer digits, but System.Decimal only reaches about 7.9 ×
    /// 10^28. A stored value beyond that range cannot be read into this property, and reading it
    /// fails.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Precio_medio { get; set; }

    /// <summary>
    /// Numero_lineas is a nullable int, so a missing count is null rather than zero, and sums over
    /// it must decide how to treat null.
    /// </summary>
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

    /// <summary>
    /// Estado_asociado is a plain nullable int with no constraint in the model, so any int value or
    /// null can arrive here.
    /// </summary>
    public int? Estado_asociado { get; set; }

    public bool? Cliente_interno { get; set; }

    public Guid? Fk_calidad { get; set; }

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

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public byte? Tipo_precio { get; set; }

    /// <summary>
    /// Unicode(false) maps the property to a non-Unicode column with no declared length, so
    /// characters outside that column's code page may not round-trip.
    /// </summary>
    [Unicode(false)]
    public string Tipo_precio_descripcion { get; set; }

    [StringLength(4)]
    public string Serie_carga_descarga { get; set; }

    public long? Numero_carga_descarga { get; set; }

    [StringLength(200)]
    public string Persona_contacto { get; set; }

    /// <summary>
    /// The date column type keeps no time of day, so every value read here has its time at
    /// midnight, unlike the datetime fields around it.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_inv { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    [StringLength(100)]
    public string Precintos { get; set; }

    [StringLength(100)]
    public string Contenedores { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alb_proveedor { get; set; }

    /// <summary>
    /// Fk_empresa is nullable, while Fk_centro is not, so rows can exist with no value for it.
    /// </summary>
    public int? Fk_empresa { get; set; }

    [StringLength(4)]
    public string Id_filtro { get; set; }

    [StringLength(25)]
    public string Op_agricultura_eco { get; set; }

    [StringLength(15)]
    public string Codigo_autorizacion_eco { get; set; }

    [StringLength(50)]
    public string Asociacion_cosecha { get; set; }

    /// <summary>
    /// A SQL Server datetime cannot hold dates before the year 1753, so DateTime.MinValue is not a
    /// value this column can return.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_integracion { get; set; }
}
