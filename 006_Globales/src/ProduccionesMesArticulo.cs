using System;

namespace Globales
{
    /// <summary>
    /// Production of an article in a month.
    /// </summary>
    [Serializable]
    public class ProduccionesMesArticulo
    {

    }
}
