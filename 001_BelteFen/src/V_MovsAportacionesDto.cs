/*
 * Carries 26 settable properties with no behaviour. Id is the only non-nullable member, so every
 * other value may be null.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the view V_MovsAportaciones: a movement of a member's contributions (capital)
    /// account.
    /// </summary>
    public class V_MovsAportacionesDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Fk_seccion { get; set; }
        /// <summary>
        /// Spelled with ñ and a capital C after the underscore, unlike Fk_seccion, so a name-based
        /// lookup must match that spelling exactly.
        /// </summary>
        public int? Fk_Campaña { get; set; }
        public short? Tipo_liquidacion { get; set; }
        public Guid? Fk_liquidaciones_retenciones { get; set; }
        /// <summary>
        /// Saldo_liq_a_fecha, Dias and the two percentages are stored values. Nothing here computes
        /// Importe or Numeros from them, so changing one does not update the others.
        /// </summary>
        public decimal? Saldo_liq_a_fecha { get; set; }
        public int? Dias { get; set; }
        public decimal? Porcentaje_interes { get; set; }
        public decimal? Porcentaje_irc { get; set; }
        public byte? Tipo_movimiento { get; set; }
        /// <summary>
        /// Numero_asiento and Fecha_contabilizacion are nullable independently, so either can be
        /// set without the other.
        /// </summary>
        public int? Numero_asiento { get; set; }
        public DateTime? Fecha_contabilizacion { get; set; }
        public decimal? Importe { get; set; }
        public DateTime? Fecha_hora_liq { get; set; }
        public long? Numero_liq { get; set; }
        public Guid? Fk_cartera_vencimientos { get; set; }
        public string Usuario_liq { get; set; }
        public string Usuario_creacion_mov { get; set; }
        public DateTime? Fecha_creacion_mov { get; set; }
        public string Usuario_modificacion_mov { get; set; }
        public DateTime? Fecha_modificacion_mov { get; set; }
        public string Concepto { get; set; }
        public decimal? Numeros { get; set; }
        public long? Numero_liq_contabilizacion { get; set; }
    }
}
