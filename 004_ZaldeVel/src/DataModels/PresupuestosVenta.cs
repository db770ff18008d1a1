/*
 * Maps a flat row that combines Serie, Fk_empresa and Numero with text columns for addresses,
 * payment, centre and incoterm, plus decimal amounts such as Importe_bruto, Importe_iva and
 * Total_factura. The type is keyless, so EF Core can query it but never tracks it, and SaveChanges
 * does not save changes made to its instances. It has no navigation properties, so its Guid and
 * Fk_ values cannot be followed to other entities through this type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Keyless rows get no identity resolution, so reading the same row twice yields two separate
    /// instances. The #nullable disable directive turns off nullable-reference annotations here, so
    /// the string properties carry no null markers.
    /// </summary>
    [Keyless]
    public class PresupuestosVenta
    {
        [StringLength(4)]
        public string Serie { get; set; }
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// Numero, Fk_centro, Estado and Es_proforma are non-nullable value types; a NULL in any of
        /// these columns makes EF Core fail when it materialises the row.
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// Fecha_hora and Fecha_hora_real keep the time, Fecha keeps only the day, and Hora is
        /// varchar text of up to 30 characters rather than a time type.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }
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
        /// <summary>
        /// Each Dia_pago value is a nullable byte, so when set it lies between 0 and 255.
        /// </summary>
        public byte? Dia_pago1 { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        /// <summary>
        /// These Guids are plain values with no navigation behind them, so a query must join them
        /// to their rows explicitly.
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
        /// decimal(5, 2) allows up to 999.99, so a value of 12.5 is stored as 12.50.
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
        /// Bloqueo is read as raw bytes, with no length or column type declared here.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        /// <summary>
        /// The Dir_fiscal_ columns hold the fiscal address as separate text parts, next to the
        /// Codigo_direccion_fiscal Guid.
        /// </summary>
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
        /// Each of these name columns allows up to 403 characters.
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
        /// decimal(20, 6) allows 14 integer digits, fewer than the 32 integer digits of the
        /// decimal(38, 6) amounts further down.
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
        [StringLength(100)]
        public string Dir_envio_email { get; set; }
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
        /// Tags_cliente has no StringLength, so no maximum length is set on it here.
        /// </summary>
        public string Tags_cliente { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(100)]
        public string Desc_serie { get; set; }
        /// <summary>
        /// Fk_centro is a non-nullable int while Fk_empresa is nullable, so every row carries
        /// Fk_centro but may lack Fk_empresa.
        /// </summary>
        public int Fk_centro { get; set; }
        /// <summary>
        /// Estado is a non-nullable byte from 0 to 255, and it is separate from Estado_asociado, a
        /// nullable int.
        /// </summary>
        public byte Estado { get; set; }
        /// <summary>
        /// decimal(15, 2) allows 13 integer digits and two decimals, for example up to
        /// 9999999999999.99.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe_entrega_previa { get; set; }
        /// <summary>
        /// Es_proforma is always true or false, whereas Recoger_banco_cliente and
        /// Recoger_banco_empresa are bool? and may also be null.
        /// </summary>
        public bool Es_proforma { get; set; }
        [StringLength(34)]
        public string Iban_empresa { get; set; }
        /// <summary>
        /// decimal(38, 6) leaves 32 integer digits and six decimals; Precio_medio and every
        /// Importe_ amount below use the same type.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Precio_medio { get; set; }
        /// <summary>
        /// Numero_lineas is nullable, so a row may arrive with no line count.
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
        public int? Estado_asociado { get; set; }
        /// <summary>
        /// Iban, Iban_cliente and Iban_empresa are each capped at 34 characters, the maximum length
        /// of an IBAN.
        /// </summary>
        [StringLength(34)]
        public string Iban { get; set; }
        [StringLength(100)]
        public string Desc_banco_empresa { get; set; }
        public bool? Recoger_banco_cliente { get; set; }
        public bool? Recoger_banco_empresa { get; set; }
        [StringLength(34)]
        public string Iban_cliente { get; set; }
        /// <summary>
        /// Centre columns mix the Centros_ and Centro_ prefixes, so queries must use each name
        /// exactly as spelled.
        /// </summary>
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
        /// Fk_incoterm is a code of up to ten characters, with its text in Desc_incoterm and
        /// Desc_incoterm_extension.
        /// </summary>
        [StringLength(10)]
        public string Fk_incoterm { get; set; }
        [StringLength(300)]
        public string Desc_incoterm { get; set; }
        [StringLength(50)]
        public string Desc_incoterm_extension { get; set; }
        /// <summary>
        /// decimal(15, 3) keeps three decimals for weights, for example 1250.375.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        [StringLength(100)]
        public string Desc_portes { get; set; }
        [StringLength(200)]
        public string Persona_contacto { get; set; }
        /// <summary>
        /// The creation and modification stamps are datetime columns, and their user names allow up
        /// to 30 characters each; nothing in this type fills them.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        /// <summary>
        /// Idioma_reportes is a nullable byte, and its values are not defined in this type.
        /// </summary>
        public byte? Idioma_reportes { get; set; }
    }
}
