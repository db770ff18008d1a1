using System;

namespace Globales
{
    /// <summary>
    /// A line of the balance sheet: an account over the detail and the accumulated periods.
    /// </summary>
    [Serializable]
    public class LineaBalance
    {

    }
}
