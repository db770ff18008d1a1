using System;

namespace Globales
{
    /// <summary>
    /// A document with its state for electronic invoicing.
    /// </summary>
    [Serializable]
    public class DocumentosEstado
    {

    }
}
