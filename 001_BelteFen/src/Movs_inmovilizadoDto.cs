/*
 * Auto-properties only. The Guid Id is non-nullable, and every other value-type member, including
 * the amounts and dates, starts null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Movs_inmovilizado entity: its scalar columns, same names and types.</summary>
    public partial class Movs_inmovilizadoDto
    {
        public Guid Id { get; set; }
        public int? Fk_empresa { get; set; }
        public int? Fk_centro { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Fk_tipo_mov { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        public string Fk_activo { get; set; }
        /// <summary>
        /// Fk_cc_activo, Fk_cc_amort_acumulada and Fk_cc_dotacion_amort are three separate codes;
        /// the class does not check that they differ or exist.
        /// </summary>
        public string Fk_cc_activo { get; set; }
        public string Fk_cc_amort_acumulada { get; set; }
        public string Fk_cc_dotacion_amort { get; set; }
        public decimal? Importe { get; set; }
        public DateTime? Fecha_integracion { get; set; }
        public long? Numero { get; set; }
        /// <summary>
        /// A free string; the class does not restrict its values.
        /// </summary>
        public string E_S { get; set; }
        public int? Linea { get; set; }
        /// <summary>
        /// Base_amortizacion and Pc_amortizacion are stored side by side; no amount is derived from
        /// them here.
        /// </summary>
        public decimal? Base_amortizacion { get; set; }
        public decimal? Pc_amortizacion { get; set; }
        public DateTime? Fecha_contabilizacion { get; set; }
        public string Usuario_contabilizacion { get; set; }
        public Guid? Fk_asiento_contabilizacion { get; set; }
    }
}
