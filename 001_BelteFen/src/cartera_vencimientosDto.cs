/*
 * Carries one due-date row as settable properties with no behaviour. It shares many members with
 * VencimientoPendienteDto and adds Importe_original, Fk_asiento_linea, Fk_venc_origen and
 * Fk_representante to Fk_representante5, which that class lacks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the cartera_vencimientos entity: its scalar columns, same names and types.</summary>
    public partial class cartera_vencimientosDto
    {
        public Guid id { get; set; }
        public decimal? cobro_pago { get; set; }
        public string SerieTipoDoc { get; set; }
        public string serie_documento { get; set; }
        public long? numero_documento { get; set; }
        public DateTime? fecha_documento { get; set; }
        public DateTime? fecha_vencimiento { get; set; }
        public string fk_persona { get; set; }
        /// <summary>
        /// Importe_original sits beside importe_cobrado and importe_vencimiento, all decimal?.
        /// Arithmetic on them with + or - gives null when any operand is null, so 50 + null is
        /// null.
        /// </summary>
        public decimal? Importe_original { get; set; }
        public decimal? importe_cobrado { get; set; }
        public decimal? importe_vencimiento { get; set; }
        public short? fk_divisa { get; set; }
        public int? fk_forma_pago { get; set; }
        public Guid? fk_pago { get; set; }
        public string observaciones { get; set; }
        public string Fk_cuenta_banco_empresa { get; set; }
        /// <summary>
        /// Cerrado and No_contabilizar are non-nullable and read false on a new instance.
        /// </summary>
        public bool Cerrado { get; set; }
        public long? Fk_sepa_cabecera { get; set; }
        public string Concepto { get; set; }
        public long? Fk_cuenta_cliente { get; set; }
        public DateTime? Fecha_integracion_contable { get; set; }
        public int? Numero_asiento { get; set; }
        public string Fk_cuenta_contable_gastos { get; set; }
        public decimal? Importe_gastos { get; set; }
        public bool No_contabilizar { get; set; }
        public DateTime? Fecha_cobro_pago { get; set; }
        public string Fk_cc_contrapartida { get; set; }
        public string Fk_cc_cliente { get; set; }
        public long? Num_registro_caja { get; set; }
        /// <summary>
        /// Fk_asiento_linea and Fk_venc_origen are Guid?, the type of id, and stay null when unset.
        /// </summary>
        public Guid? Fk_asiento_linea { get; set; }
        public string Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
        /// <summary>
        /// Fk_representante and Fk_representante2 have the names and types of the same members of
        /// VencimientoGenerarNetCoreDto; Fk_representante3 to Fk_representante5 have no counterpart
        /// there.
        /// </summary>
        public string Fk_representante { get; set; }
        public string Fk_representante2 { get; set; }
        public Guid? Fk_venc_origen { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva { get; set; }
        public short? Fk_codigo_iva { get; set; }
        public short? Fk_tipo_documentacion { get; set; }
        public int? Grupo_vencimientos { get; set; }
        public string Fk_serie_pago_cuenta { get; set; }
        public long? Fk_numero_pago_cuenta { get; set; }
        public DateTime? Fecha_scredit { get; set; }
        public decimal? Importe_ret_despues_imp { get; set; }
        public string Fk_representante3 { get; set; }
        public string Fk_representante4 { get; set; }
        public string Fk_representante5 { get; set; }
    }
}
