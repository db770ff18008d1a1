/*
 * Carries one payment row as plain properties. Unlike the partial DTOs beside it, this class is
 * not partial, so no other part can add members to it. Its key is a long, not a Guid.
 */
using System;

namespace BelteFen
{
    /// <summary>Columns of a payment on account (Pagos_cuenta), as written to the audit log.</summary>
    public class Pagos_cuentaDto
    {
        public long Id { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public string Fk_persona { get; set; }
        public DateTime? Fecha_pago { get; set; }
        /// <summary>
        /// Importe_base, Importe_irpf, Importe_total and Importe_pagar are the only non-nullable
        /// decimals here, so each reads 0 on a new instance and a zero cannot be told apart from an
        /// amount that was never set. The nullable amounts stay null instead.
        /// </summary>
        public decimal Importe_base { get; set; }
        public decimal Importe_irpf { get; set; }
        public decimal Importe_total { get; set; }
        public string Texto { get; set; }
        public decimal Importe_pagar { get; set; }
        public DateTime? Fecha_integracion { get; set; }
        public string Fk_c_contable_integrada { get; set; }
        public short? Contador { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Importe_iva { get; set; }
        public byte? Regimen_ss { get; set; }
        public decimal? Pc_pago { get; set; }
        /// <summary>
        /// Nothing in this class relates Num_pagos_dividir or Pc_pago to the amounts, so any split
        /// of a payment must be computed elsewhere.
        /// </summary>
        public short? Num_pagos_dividir { get; set; }
        public decimal? Importe_base_irpf { get; set; }
        public int? Fk_buzon_documentos { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public decimal? Importe_ret_despues_imp { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campanya { get; set; }
        public DateTime? Fecha_ultima_liq_prov { get; set; }
        public decimal? Imp_total_liq_prov { get; set; }
        public decimal? Imp_pagos_anteriores { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public byte? Tipo { get; set; }
        public short? Fk_divisa { get; set; }
        public short? Tipo_liquidacion { get; set; }
    }
}
