using System;

namespace BelteFen
{
    /// <summary>Self-consumption invoiced to a person per grouping article and campaign: quantity, kilos and litres.</summary>
    public class DTO_AutoConsumos
    {
        public string Fk_persona { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public int? Fk_campana { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Kilos { get; set; }
        public decimal? Litros { get; set; }
    }
}
