/*
 * Maps a flat row of sale-contract data into a keyless EF Core entity that repeats, as plain
 * values, details that normally sit in other records: client and carrier names, fiscal and
 * delivery address parts, centre contact data, payment and currency descriptions, and summed
 * amounts. Because the type has no key, EF Core can read rows into it but never tracks them, so
 * changes to an instance cannot be saved through a context. For the same reason, reading the same
 * Serie and Numero twice yields two separate objects rather than one shared instance. No
 * navigation properties exist, so every related value must already be present in the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class ContratosVenta
    {
        /// <summary>
        /// Declared non-nullable but starts as null; the null-forgiving initializer only silences
        /// the compiler, so an instance built in code holds null here until the property is
        /// assigned.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; } = null!;
        /// <summary>
        /// Together with Serie this looks like an identifier, but nothing marks it as a key, so
        /// duplicate pairs are not prevented or merged.
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// The datetime column type has a coarser range and precision than DateTime, so a value
        /// read back may differ slightly from the one first recorded in the database.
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
        /// Stored as a nullable byte, so each of the three values may be 0 to 255; nothing in this
        /// type limits it to a smaller range.
        /// </summary>
        public byte? Dia_pago1 { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        /// <summary>
        /// Only the Guids of the addresses are kept here; the readable address text comes in the
        /// separate Dir_fiscal_ and Dir_envio_ columns below, with no navigation linking them.
        /// </summary>
        public Guid? Codigo_direccion_fiscal { get; set; }
        public Guid? Codigo_direccion_envio { get; set; }
        [StringLength(15)]
        public string? Codigo_transportista { get; set; }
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
        /// decimal(5, 2) holds at most three integer digits and two decimals, so the largest value
        /// is 999.99.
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
        /// A raw byte array with no attribute giving it special meaning to EF Core, so it is read
        /// as ordinary binary data.
        /// </summary>
        public byte[]? Bloqueo { get; set; }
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
        /// Name columns allow 403 characters, far more than the 15-character codes they sit beside,
        /// so UI or reports built on them must allow for long text.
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
        /// decimal(20, 6) leaves 14 integer digits, so the largest total is 99999999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_factura { get; set; }
        [StringLength(20)]
        public string? Identificacion_cliente { get; set; }
        [StringLength(200)]
        public string? Dir_envio_desc { get; set; }
        [StringLength(5)]
        public string? Dir_envio_via { get; set; }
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
        /// No StringLength is declared, so unlike the other text columns this one has no length
        /// limit in the model.
        /// </summary>
        public string? Tags_cliente { get; set; }
        [StringLength(100)]
        public string? Desc_centro { get; set; }
        [StringLength(100)]
        public string? Desc_serie { get; set; }
        /// <summary>
        /// Non-nullable, unlike most columns here, so a row whose value is NULL fails to load into
        /// this type instead of yielding null.
        /// </summary>
        public int Fk_centro { get; set; }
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
        /// <summary>
        /// Nullable like the other dates, so code reading it must handle a missing value.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }
        public bool? Valorado { get; set; }
        /// <summary>
        /// decimal(38, 6) is the widest of the amount types here, with 32 integer digits; these
        /// summed figures get more room than Total_factura.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Precio_medio { get; set; }
        /// <summary>
        /// Nullable, so a row with no count yields null rather than 0.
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
        /// Plain nullable int with no linked type, so its meaning has to come from elsewhere in the
        /// program.
        /// </summary>
        public int? Estado_asociado { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }
        [StringLength(200)]
        public string? Persona_contacto { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string? Usuario_creacion { get; set; }
        [StringLength(30)]
        public string? Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        /// <summary>
        /// Nullable here while Fk_centro is not, so a row may lack this value and still load.
        /// </summary>
        public int? Fk_empresa { get; set; }
        [StringLength(50)]
        public string? Desc_incoterm_extension { get; set; }
        [StringLength(10)]
        public string? Fk_incoterm { get; set; }
        [StringLength(300)]
        public string? Desc_incoterm { get; set; }
        /// <summary>
        /// A nullable byte, 0 to 255, with no enum tied to it in this type.
        /// </summary>
        public byte? Idioma_reportes { get; set; }
    }
}
