using System;

namespace Globales
{
    /// <summary>
    /// A terminal and a date range.
    /// </summary>
    [Serializable]
    public class DTOTerminalFechaDesdeFechaHasta
    {
        public short? Terminal { get; set; }

        public DateTime? Fecha_desde { get; set; }

        public DateTime? Fecha_hasta { get; set; }
    }
}
