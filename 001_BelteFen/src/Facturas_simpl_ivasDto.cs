/*
 * Holds one Facturas_simpl_ivas row as plain settable properties, with no logic, defaults or
 * checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Facturas_simpl_ivas entity: its scalar columns, same names and types.</summary>
    public partial class Facturas_simpl_ivasDto
    {
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Codigo_iva { get; set; }
        /// <summary>
        /// Every amount and rate from here down is decimal?, so null means no value was copied,
        /// which a reader must keep apart from an explicit 0.
        /// </summary>
        public decimal? Importe_base { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Valor_recargo { get; set; }
        public decimal? Importe_recargo { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_total { get; set; }
        public decimal? Imp_dto_esp { get; set; }
        public decimal? Imp_dto_pp { get; set; }
        public decimal? Importe_neto { get; set; }
        public decimal? Importe_base_irpf { get; set; }
    }
}
