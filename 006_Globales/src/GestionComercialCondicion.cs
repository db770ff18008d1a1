using System;

namespace Globales
{
    /// <summary>
    /// Date range of a commercial management analysis.
    /// </summary>
    [Serializable]
    public class GestionComercialCondicion
    {
        public DateTime Desde_Fecha { get; set; }

        public DateTime Hasta_Fecha { get; set; }
    }
}
