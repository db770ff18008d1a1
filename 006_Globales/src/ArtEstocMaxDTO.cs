using System;

namespace Globales
{
    /// <summary>
    /// Articles with the maximum stock to set on them.
    /// </summary>
    [Serializable]
    public class ArtEstocMaxDTO
    {

    }
}
