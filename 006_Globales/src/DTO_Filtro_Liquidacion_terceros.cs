using System;

namespace Globales
{
    /// <summary>
    /// Filter of the production closings of a third-party settlement.
    /// </summary>
    [Serializable]
    public class DTO_Filtro_Liquidacion_terceros
    {
        public string Fk_persona { get; set; }
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        public int? Fk_centro { get; set; }
    }
}
