using System;

namespace Globales
{
    /// <summary>
    /// A movement of an article and lot up to a date, with the stock it leaves.
    /// </summary>
    [Serializable]
    public class ExistenciasArticuloFechaLoteMovimiento
    {

    }
}
