/*
 * Maps one wide row of scalar columns with no navigation properties. Text columns such as the
 * Desc_ and Nombre_ fields sit beside the codes, so a query returns readable values without joins.
 * Amounts, counters and addresses are all plain columns that the class neither computes nor
 * cross-checks. Because the type is Keyless, EF Core can only query it: instances are never
 * change-tracked, so edits to them are not written back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Keyless gives EF Core no identity for these rows. Query results are not tracked, equal rows
    /// are not merged into one instance, and SaveChanges cannot insert or update them.
    /// </summary>
    [Keyless]
    public class ContratosCompra
    {
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// Numero, Id and Fk_centro are non-nullable value types, so a NULL in any of those columns
        /// makes EF Core throw while reading the row. Every other value-type column here is
        /// nullable and reads NULL as null.
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// Although named Id, this Guid is not a key because the class is Keyless. It is an
        /// ordinary column.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// datetime stores time in steps of about 3 ms, so 10:00:00.001 reads back as 10:00:00.000.
        /// The same holds for every datetime column below.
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
        /// These are three independent nullable bytes, each 0 to 255. Nothing here orders them or
        /// requires one when another is set.
        /// </summary>
        public byte? Dia_pago1 { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        /// <summary>
        /// These Guid references have no navigation properties, so EF Core loads nothing through
        /// them. The address text comes from the separate Dir_fiscal_ and Dir_envio_ columns.
        /// </summary>
        public Guid? Codigo_direccion_fiscal { get; set; }
        public Guid? Codigo_direccion_envio { get; set; }
        [StringLength(15)]
        public string Codigo_transportista { get; set; }
        /// <summary>
        /// No relationship is mapped between these five codes and the Nombre_representante or
        /// Importe_comision columns. Pairing them by suffix is left to the calling code.
        /// </summary>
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
        /// decimal(5, 2) holds at most 999.99, and values keep two decimals, so 12.345 cannot be
        /// stored exactly.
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
        /// This is a binary column with no length limit. Since the type is Keyless, it is only read
        /// and never serves EF Core as a concurrency check.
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
        /// These name columns allow up to 403 characters, much wider than the 15-character codes
        /// beside them.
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
        /// decimal(20, 6) allows 14 integer digits and 6 decimals, for example
        /// 12345678901234.123456.
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_factura { get; set; }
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
        /// Without StringLength, EF Core maps this by convention to an unbounded nvarchar(max)
        /// column on SQL Server.
        /// </summary>
        public string Tags_cliente { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(100)]
        public string Desc_serie { get; set; }
        public int Fk_centro { get; set; }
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
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }
        public bool? Valorado { get; set; }
        /// <summary>
        /// decimal(38, 6) allows 32 integer digits, more than System.Decimal can hold (about 7.9 ×
        /// 10^28). A stored value beyond that range cannot be read into these properties.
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
        [StringLength(100)]
        public string desc_portes { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here requires Fecha_inicio to be before Fecha_fin.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }
        public byte? Tipo_precio { get; set; }
        /// <summary>
        /// With Unicode(false) and no length, this becomes an unbounded varchar(max) column.
        /// </summary>
        [Unicode(false)]
        public string Tipo_precio_descripcion { get; set; }
        [StringLength(200)]
        public string Persona_contacto { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        public int? Fk_empresa { get; set; }
        [StringLength(50)]
        public string Desc_incoterm_extension { get; set; }
        [StringLength(10)]
        public string Fk_incoterm { get; set; }
        [StringLength(300)]
        public string Desc_incoterm { get; set; }
        public byte? Idioma_reportes { get; set; }
        public byte? Tipo_contrato { get; set; }
        public byte? Estado_contrato { get; set; }
        /// <summary>
        /// Num_firmas_realizadas and Num_firmas_pendientes are int?, while Num_firmas_necesarias is
        /// byte? (0 to 255). Firma_completa and these counts are whatever the query returns and are
        /// not checked against each other.
        /// </summary>
        public int? Num_firmas_realizadas { get; set; }
        public byte? Num_firmas_necesarias { get; set; }
        public int? Num_firmas_pendientes { get; set; }
        public bool? Firma_completa { get; set; }
        public int? Fk_seccion { get; set; }
        [StringLength(50)]
        public string Desc_seccion { get; set; }
        public int? Fk_campanya { get; set; }
        /// <summary>
        /// By convention the column name is the property name, ñ included, so the database column
        /// has to use the same character.
        /// </summary>
        [StringLength(50)]
        public string Desc_campaña { get; set; }
    }
}
