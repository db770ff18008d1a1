using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Conditions of the maximum-stock recalculation utility.
    /// </summary>
    [Serializable]
    public class CondicionUtilidadEstocMax
    {
        /// <summary>Period whose exits give the daily consumption.</summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public int? Centro { get; set; }
        /// <summary>Articles to recalculate; all with coverage days when empty.</summary>
        public List<string> ListArticulos { get; set; } = new List<string>();
    }
}
