using System;

namespace Globales.ClasesGlobales.Asientos
{
    /// <summary>
    /// Conditions of an account statement of journal entries.
    /// </summary>
    [Serializable]
    public class AsientosConsultaExtractoDTO
    {

    }
}
