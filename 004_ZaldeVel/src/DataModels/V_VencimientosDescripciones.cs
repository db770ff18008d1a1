/*
 * Keyless EF Core row shape for a wide read-only listing. Each row combines its own amounts,
 * dates, closed and overdue flags with descriptive columns about the person, bank accounts, fiscal
 * address, tax amounts and linked series and numbers. Property names mix lower-case and upper-case
 * starts. EF Core maps each property to a column spelled the same way unless configured otherwise,
 * so renaming a property changes the column it reads. Without a key, rows are untracked and cannot
 * be saved through this type.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_VencimientosDescripciones
    {
        public Guid id { get; set; }
        public int? Grupo_vencimientos { get; set; }
        /// <summary>
        /// numeric(1, 0) holds one digit with no decimals, so cobro_pago ranges from -9 to 9 and
        /// arrives as a nullable decimal.
        /// </summary>
        [Column(TypeName = "numeric(1, 0)")]
        public decimal? cobro_pago { get; set; }
        /// <summary>
        /// Cerrado is a plain bool and always has a value, while Vencido further down is bool? and
        /// can be null.
        /// </summary>
        public bool Cerrado { get; set; }
        [StringLength(4)]
        public string? SerieTipoDoc { get; set; }
        [StringLength(4)]
        public string? serie_documento { get; set; }
        [StringLength(200)]
        public string? Concepto { get; set; }
        public long? numero_documento { get; set; }
        [Column(TypeName = "date")]
        public DateTime? fecha_documento { get; set; }
        [Column(TypeName = "date")]
        public DateTime? fecha_vencimiento { get; set; }
        [StringLength(15)]
        public string fk_persona { get; set; }
        /// <summary>
        /// decimal(14, 5) gives nine integer digits and five decimals, so amounts up to
        /// 999999999.99999 fit; importe_vencimiento uses the same type.
        /// </summary>
        [Column(TypeName = "decimal(14, 5)")]
        public decimal? importe_cobrado { get; set; }
        [Column(TypeName = "decimal(14, 5)")]
        public decimal? importe_vencimiento { get; set; }
        public short? fk_divisa { get; set; }
        public int? fk_forma_pago { get; set; }
        public Guid? fk_pago { get; set; }
        [StringLength(500)]
        public string? observaciones { get; set; }
        public short? Fk_tipo_documentacion { get; set; }
        [StringLength(50)]
        public string? Desc_documentacion_tipo { get; set; }
        /// <summary>
        /// Unicode(false) maps desc_cobro_pago to a non-Unicode varchar(30) column instead of
        /// nvarchar.
        /// </summary>
        [StringLength(30)]
        [Unicode(false)]
        public string? desc_cobro_pago { get; set; }
        /// <summary>
        /// desc_cerrado is capped at 9 non-Unicode characters and declared without ?, so it is
        /// modelled as required.
        /// </summary>
        [StringLength(9)]
        [Unicode(false)]
        public string desc_cerrado { get; set; }
        public bool? Vencido { get; set; }
        public long? Fk_sepa_cabecera { get; set; }
        /// <summary>
        /// 403 characters matches the width of Nombre_representante here and of the name columns in
        /// the other keyless views.
        /// </summary>
        [StringLength(403)]
        public string desc_persona { get; set; }
        [StringLength(50)]
        public string? desc_divisa { get; set; }
        [StringLength(100)]
        public string? desc_forma_pago { get; set; }
        [StringLength(12)]
        public string? Fk_cuenta_banco_empresa { get; set; }
        [StringLength(20)]
        public string? nif_persona { get; set; }
        [StringLength(12)]
        public string? Fk_cuenta_contable { get; set; }
        [StringLength(12)]
        public string? Fk_cc_cliente { get; set; }
        [StringLength(12)]
        public string? Fk_cc_contrapartida { get; set; }
        /// <summary>
        /// Cuenta_empresa_Iban and Iban_persona are sized to 34, the longest IBAN the standard
        /// allows.
        /// </summary>
        [StringLength(34)]
        public string? Cuenta_empresa_Iban { get; set; }
        /// <summary>
        /// date columns such as this one drop the time of day, unlike the datetime columns further
        /// down.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_integracion_contable { get; set; }
        public int? Numero_asiento { get; set; }
        [StringLength(12)]
        public string? Fk_cuenta_contable_gastos { get; set; }
        [Column(TypeName = "decimal(14, 5)")]
        public decimal? Importe_gastos { get; set; }
        public bool No_contabilizar { get; set; }
        public long? Fk_cuenta_cliente { get; set; }
        [Column(TypeName = "date")]
        public DateTime? Fecha_cobro_pago { get; set; }
        /// <summary>
        /// Entidad_persona, Oficina_persona, Dc_persona and Cuenta_persona are sized 4, 4, 2 and
        /// 10, which add up to 20 characters.
        /// </summary>
        [StringLength(4)]
        public string? Entidad_persona { get; set; }
        [StringLength(4)]
        public string? Oficina_persona { get; set; }
        [StringLength(2)]
        public string? Dc_persona { get; set; }
        [StringLength(10)]
        public string? Cuenta_persona { get; set; }
        [StringLength(34)]
        public string? Iban_persona { get; set; }
        [StringLength(15)]
        public string? Swift_persona { get; set; }
        /// <summary>
        /// Sepa_serie is declared without ?, unlike Sepa_numero which is long?, so only the series
        /// is modelled as required.
        /// </summary>
        [StringLength(4)]
        public string Sepa_serie { get; set; }
        public long? Sepa_numero { get; set; }
        [StringLength(100)]
        public string? Desc_banco_empresa { get; set; }
        public long? Num_registro_caja { get; set; }
        [StringLength(50)]
        public string? Su_ref { get; set; }
        [StringLength(4)]
        public string? Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
        [StringLength(15)]
        public string? Representante1 { get; set; }
        [StringLength(403)]
        public string? Nombre_representante { get; set; }
        public int? Fk_Seccion { get; set; }
        /// <summary>
        /// Fk_Campaña keeps its ñ, and by convention the column is read under that exact name.
        /// </summary>
        public int? Fk_Campaña { get; set; }
        [StringLength(100)]
        public string? Desc_banco_cliente { get; set; }
        [StringLength(200)]
        public string? Dir_fiscal_descripcion { get; set; }
        [StringLength(5)]
        public string? Dir_fiscal_via_publica { get; set; }
        [StringLength(100)]
        public string? Dir_fiscal_direccion { get; set; }
        [StringLength(100)]
        public string? Dir_fiscal_municipio { get; set; }
        [StringLength(10)]
        public string? Dir_fiscal_codigo_postal { get; set; }
        [StringLength(100)]
        public string? Dir_fiscal_provincia { get; set; }
        [StringLength(100)]
        public string? Dir_fiscal_pais { get; set; }
        [StringLength(30)]
        public string? Dir_fiscal_telefono { get; set; }
        /// <summary>
        /// Expedientes is a single non-Unicode character, a varchar(1) column declared as required.
        /// </summary>
        [StringLength(1)]
        [Unicode(false)]
        public string Expedientes { get; set; }
        /// <summary>
        /// Importe_irpf, Importe_ret_despues_imp, Importe_base and Importe_iva share decimal(15,
        /// 6), which gives nine integer digits and six decimals.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_ret_despues_imp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        [StringLength(4)]
        public string? Fk_serie_pago_cuenta { get; set; }
        public long? Fk_numero_pago_cuenta { get; set; }
        public short? Fk_codigo_iva { get; set; }
        [StringLength(100)]
        public string? Desc_iva { get; set; }
        /// <summary>
        /// Fecha_scredit and Pago_cuenta_fecha use datetime and keep the time of day, whereas the
        /// date-typed columns above drop it.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_scredit { get; set; }
        /// <summary>
        /// decimal(15, 2) keeps two decimals, so Riesgo_concedido tops out at 9999999999999.99.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Riesgo_concedido { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Pago_cuenta_fecha { get; set; }
        [StringLength(100)]
        public string? Pago_cuenta_texto { get; set; }
        public bool? LiqTieneIrpf { get; set; }
        [StringLength(50)]
        public string? Ruta_transporte { get; set; }
    }
}
