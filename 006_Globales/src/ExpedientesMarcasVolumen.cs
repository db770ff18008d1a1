using System;

namespace Globales
{
    /// <summary>
    /// Volume and bulk volume of a brand in a case file (a row of Expediente_marca).
    /// </summary>
    [Serializable]
    public class ExpedientesMarcasVolumen
    {
        public Guid Expediente { get; set; }

        public int Marca { get; set; }

        public decimal? Volumen { get; set; }

        public decimal? Volumen_granel { get; set; }
    }
}
