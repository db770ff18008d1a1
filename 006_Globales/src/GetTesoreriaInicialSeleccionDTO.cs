using System;

namespace Globales
{
    /// <summary>
    /// Dates of the opening treasury: end date and start date of the forecasts.
    /// </summary>
    [Serializable]
    public class GetTesoreriaInicialSeleccionDTO
    {
        public DateTime FechaFin { get; set; }

        public DateTime FechaInicioPrevisiones { get; set; }
    }
}
