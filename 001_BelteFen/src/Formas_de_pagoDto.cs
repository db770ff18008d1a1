/*
 * Holds one payment-method row as settable properties with no logic: nullable due-date fields,
 * account strings and many flags. Codigo is a non-nullable int, and the three plain bool fields
 * Cobrado, Recoger_banco_cliente and Efectos_pendientes read false when unset; every other flag is
 * bool? and may be null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Formas_de_pago entity: its scalar columns, same names and types.</summary>
    public partial class Formas_de_pagoDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Numero_vencimientos is byte?, so it holds 0 to 255; nothing here ties it to how many of
        /// the Venc1 to Venc12 pairs below are filled.
        /// </summary>
        public byte? Numero_vencimientos { get; set; }
        public bool? Dias_al_1_vencimiento { get; set; }
        public byte? Dias_meses { get; set; }
        public bool? Venc_1_final_mes { get; set; }
        public bool? Periodo_proporcional { get; set; }
        public decimal? Cadencia_vencimientos { get; set; }
        public bool? Importes_proporcionales { get; set; }
        public bool? Integrar_agrobanc { get; set; }
        public bool? Efectivo { get; set; }
        public bool? No_dias_cli_prov { get; set; }
        public byte? Accion_cierre_tiquet_tpv { get; set; }
        public bool? Abrir_cajon { get; set; }
        public bool? Habilitar_tpv { get; set; }
        /// <summary>
        /// Venc_extra_pc is a lone decimal? with no matching day field, unlike the twelve VencN and
        /// VencN_pc pairs that follow.
        /// </summary>
        public decimal? Venc_extra_pc { get; set; }
        /// <summary>
        /// Twelve pairs follow, VencN as short? and VencN_pc as decimal? for N = 1 to 12; each
        /// member is set independently, and nothing checks that the _pc values add up to any total,
        /// so 30/50 and 60/50 are held exactly as given.
        /// </summary>
        public short? Venc1 { get; set; }
        public decimal? Venc1_pc { get; set; }
        public short? Venc2 { get; set; }
        public decimal? Venc2_pc { get; set; }
        public short? Venc3 { get; set; }
        public decimal? Venc3_pc { get; set; }
        public short? Venc4 { get; set; }
        public decimal? Venc4_pc { get; set; }
        public short? Venc5 { get; set; }
        public decimal? Venc5_pc { get; set; }
        public short? Venc6 { get; set; }
        public decimal? Venc6_pc { get; set; }
        public short? Venc7 { get; set; }
        public decimal? Venc7_pc { get; set; }
        public short? Venc8 { get; set; }
        public decimal? Venc8_pc { get; set; }
        public short? Venc9 { get; set; }
        public decimal? Venc9_pc { get; set; }
        public short? Venc10 { get; set; }
        public decimal? Venc10_pc { get; set; }
        public short? Venc11 { get; set; }
        public decimal? Venc11_pc { get; set; }
        public short? Venc12 { get; set; }
        public decimal? Venc12_pc { get; set; }
        /// <summary>
        /// Contrapartida_cobros and Contrapartida_pagos are free strings; no format or length is
        /// enforced here.
        /// </summary>
        public string Contrapartida_cobros { get; set; }
        public string Contrapartida_pagos { get; set; }
        public string Codigo_efactura { get; set; }
        public bool? Vencimientos_final_mes { get; set; }
        public string Aux_codigo { get; set; }
        public bool Cobrado { get; set; }
        public string Fk_cuenta_empresa { get; set; }
        public bool Recoger_banco_cliente { get; set; }
        public bool Efectos_pendientes { get; set; }
        public bool? Calculo_vales_sorteo { get; set; }
        public string Texto_relacion_codigo { get; set; }
        public bool? Recoger_banco_empresa { get; set; }
        public bool? Firma_digital_tpv { get; set; }
        public bool? Maquina_automatica_efectivo { get; set; }
        public string Fk_serie_alb_venta_tpv { get; set; }
        public bool? Monedero { get; set; }
        public bool? Tpv_marcar_gen_fac_venta { get; set; }
        public bool? Tpv_marcar_imp_alternativa { get; set; }
        public string Codigo_icg { get; set; }
        public bool? Otros_movs_no_caja { get; set; }
        public bool? Tpv_albaran_factura_defecto { get; set; }
        public bool? Datafono_activado { get; set; }
        /// <summary>
        /// The strings from EDI_forma_pago down are copied as given, with no length or format
        /// check.
        /// </summary>
        public string EDI_forma_pago { get; set; }
        public string Via_pago_SAP { get; set; }
        public string Texto_payway { get; set; }
        public bool? Tarjeta { get; set; }
        public string Cuenta_gasto_comisiones { get; set; }
    }
}
