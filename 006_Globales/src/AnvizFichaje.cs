using System;

namespace Globales
{
    /// <summary>
    /// A clocking read from an Anviz time terminal.
    /// </summary>
    [Serializable]
    public class AnvizFichaje
    {

    }
}
