using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Conditions of the sales-rate recalculation utility.
    /// </summary>
    [Serializable]
    public class CondicionUtilidadRecalculoTarifaVenta
    {
        /// <summary>Sales rate to recalculate (1 to 20).</summary>
        public byte NumeroTarifa { get; set; }
        /// <summary>Articles to recalculate; all when empty.</summary>
        public List<string> ListArticulos { get; set; } = new List<string>();
        public string ArticuloEmpiezaPor { get; set; }
    }
}
