using System;

namespace Globales.ClasesGlobales.Asientos
{
    /// <summary>
    /// Conditions of an account statement of journal entries.
    /// </summary>
    [Serializable]
    public class AsientosConsultaExtractoDTO
    {
        public string Cuenta { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
    }
}
