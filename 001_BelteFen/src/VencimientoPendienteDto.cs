/*
 * Carries one due-date row as settable properties with no behaviour. Many members share name and
 * type with cartera_vencimientosDto. The rest are not in that class: the desc_ texts, the _persona
 * bank fields, Cuenta_empresa_Iban, Sepa_serie, Sepa_numero, Su_ref, Representante1 and the
 * Pago_cuenta_ fields, among others.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// A due date (cobro or pago) listed for bank reconciliation: the columns of
    /// V_VencimientosDescripciones the reconciliation reads.
    /// </summary>
    public class VencimientoPendienteDto
    {
        public Guid id { get; set; }
        public int? Grupo_vencimientos { get; set; }
        public decimal? cobro_pago { get; set; }
        /// <summary>
        /// Cerrado and No_contabilizar are the only non-nullable bools here and read false on a new
        /// instance; LiqTieneIrpf is nullable and can stay null.
        /// </summary>
        public bool Cerrado { get; set; }
        public string SerieTipoDoc { get; set; }
        public string serie_documento { get; set; }
        public string Concepto { get; set; }
        public long? numero_documento { get; set; }
        public DateTime? fecha_documento { get; set; }
        public DateTime? fecha_vencimiento { get; set; }
        public string fk_persona { get; set; }
        /// <summary>
        /// importe_cobrado and importe_vencimiento are both nullable, so their difference taken
        /// with - is null when either is null. Coalesce before subtracting to get a number: 100 -
        /// null gives null, while 100 - (null ?? 0) gives 100.
        /// </summary>
        public decimal? importe_cobrado { get; set; }
        public decimal? importe_vencimiento { get; set; }
        public short? fk_divisa { get; set; }
        public int? fk_forma_pago { get; set; }
        public Guid? fk_pago { get; set; }
        public string observaciones { get; set; }
        public short? Fk_tipo_documentacion { get; set; }
        public string desc_cobro_pago { get; set; }
        public long? Fk_sepa_cabecera { get; set; }
        public string desc_persona { get; set; }
        public string desc_divisa { get; set; }
        public string desc_forma_pago { get; set; }
        /// <summary>
        /// Fk_cuenta_banco_empresa is a string here, while VencimientoGenerarNetCoreDto carries the
        /// company account as a Cuentas_banco_empresaDto object.
        /// </summary>
        public string Fk_cuenta_banco_empresa { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public string Fk_cc_cliente { get; set; }
        public string Fk_cc_contrapartida { get; set; }
        public string Cuenta_empresa_Iban { get; set; }
        public DateTime? Fecha_integracion_contable { get; set; }
        public int? Numero_asiento { get; set; }
        public string Fk_cuenta_contable_gastos { get; set; }
        public decimal? Importe_gastos { get; set; }
        public bool No_contabilizar { get; set; }
        /// <summary>
        /// Fk_cuenta_cliente is a long?, the same type as
        /// VencimientoGenerarNetCoreDto.Fk_cuenta_banco_cliente, whereas the Fk_cc_ and account
        /// fields beside it are strings.
        /// </summary>
        public long? Fk_cuenta_cliente { get; set; }
        public DateTime? Fecha_cobro_pago { get; set; }
        public string Entidad_persona { get; set; }
        public string Oficina_persona { get; set; }
        public string Dc_persona { get; set; }
        public string Cuenta_persona { get; set; }
        public string Iban_persona { get; set; }
        public string Swift_persona { get; set; }
        public string Sepa_serie { get; set; }
        public long? Sepa_numero { get; set; }
        public long? Num_registro_caja { get; set; }
        public string Su_ref { get; set; }
        public string Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
        public string Representante1 { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_ret_despues_imp { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva { get; set; }
        public string Fk_serie_pago_cuenta { get; set; }
        public long? Fk_numero_pago_cuenta { get; set; }
        public short? Fk_codigo_iva { get; set; }
        public DateTime? Fecha_scredit { get; set; }
        public DateTime? Pago_cuenta_fecha { get; set; }
        public string Pago_cuenta_texto { get; set; }
        public bool? LiqTieneIrpf { get; set; }
    }
}
