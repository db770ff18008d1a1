using System;

namespace Globales.ClasesGlobales.Asientos
{
    /// <summary>
    /// Which journal entry to fetch: financial year, date and entry code.
    /// </summary>
    [Serializable]
    public class AsientosConsultaDTO
    {
        public short CodigoEjercicio { get; set; }

        public DateTime Fecha { get; set; }

        public short? CodigoAsiento { get; set; }
    }
}
