using System;

namespace Globales
{
    /// <summary>
    /// Conditions of the maximum-stock recalculation utility.
    /// </summary>
    [Serializable]
    public class CondicionUtilidadEstocMax
    {

    }
}
