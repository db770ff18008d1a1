using System;

namespace BelteFen
{
    /// <summary>Row of the V_AutoConsumos view: per grower, grouping article and campaign, the harvest taken in and the self-consumption sold against it.</summary>
    public class V_AutoConsumosDto
    {
        public string Fk_persona { get; set; }
        public string Fk_articulo { get; set; }
        public int? Fk_campana { get; set; }
        public int? Fk_centro { get; set; }
        public decimal? Kilos_entrados { get; set; }
        public decimal? Kilos_vendidos_autoconsumo { get; set; }
        public decimal? Kilos_pendientes { get; set; }
        public decimal? Litros_entrados { get; set; }
        public decimal? Litros_vendidos_autoconsumo { get; set; }
        public decimal? Litros_pendientes { get; set; }
    }
}
