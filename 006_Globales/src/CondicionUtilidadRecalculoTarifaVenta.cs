using System;

namespace Globales
{
    /// <summary>
    /// Conditions of the sales-rate recalculation utility.
    /// </summary>
    [Serializable]
    public class CondicionUtilidadRecalculoTarifaVenta
    {

    }
}
