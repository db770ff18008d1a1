using System;

namespace Globales
{
    /// <summary>
    /// A lot in a document, whose reserved quantity is asked for.
    /// </summary>
    [Serializable]
    public class LoteDocDTO
    {

    }
}
