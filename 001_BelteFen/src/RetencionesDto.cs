/*
 * Carries one withholding row between layers as plain settable properties, so any value, null
 * included for the strings, passes through unchecked.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Retenciones entity: its scalar columns, same names and types.</summary>
    public partial class RetencionesDto
    {
        public Guid Id { get; set; }
        public int Fk_seccion { get; set; }
        public short Tipo_liq { get; set; }
        public string Fk_persona { get; set; }
        public string Descripcion { get; set; }
        public byte Tipo_valor { get; set; }
        public decimal Valor { get; set; }
        public byte Tipo_aplicacion { get; set; }
        public bool Capital_social { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public bool Pc_despues_pago_cuenta { get; set; }
        public string AuxCodigo { get; set; }
        /// <summary>
        /// Unidades and Fk_campaña are the only nullable value types here, so for these two alone
        /// null can be told apart from zero.
        /// </summary>
        public short? Unidades { get; set; }
        public int? Fk_campaña { get; set; }
        public string Codigo_retencion { get; set; }
    }
}
