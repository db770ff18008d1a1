using System;

namespace Globales
{
    /// <summary>
    /// Planned production of an article.
    /// </summary>
    [Serializable]
    public class ProduccionesPrevistasArticulo
    {

    }
}
