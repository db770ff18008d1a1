using System;

namespace Globales.ClasesGlobales.Expedientes
{
    /// <summary>
    /// A case file by its alternative id and designation of origin.
    /// </summary>
    [Serializable]
    public class ExpedienteDTO
    {
        public string IdAlternativo { get; set; }

        public short? FkDo { get; set; }
    }
}
