using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// The stock and average price of each article and lot to consolidate the movements at a date with.
    /// </summary>
    [Serializable]
    public class ClaseCambioPrecioExistenciasPmpArticuloLote
    {
        public DateTime Fecha { get; set; }

        public List<ExistenciasPmpArticuloLote> ListExistenciasLote { get; set; }
    }
}
