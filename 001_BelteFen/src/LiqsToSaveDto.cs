using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Body of V_MovsAportacionesPendientes/SaveLiq: the settlements to save, the rates applied,
    /// the concept and the accounts of the interest expense and of the withholding.
    /// </summary>
    public class LiqsToSaveDto
    {
        public List<LiqAportacionDto> listLiqs { get; set; } = new List<LiqAportacionDto>();
        public decimal? Porcentaje_interes { get; set; }
        public decimal? Porcentaje_irc { get; set; }
        public string Concepto { get; set; }
        public string Fk_cc_gastos_int_aportaciones { get; set; }
        public string Fk_cc_irpf { get; set; }
    }
}
