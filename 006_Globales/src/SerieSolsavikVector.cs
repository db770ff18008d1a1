using System;

namespace Globales
{
    /// <summary>
    /// A harvest delivery note series with its weighbridge ticket and vector numbers.
    /// </summary>
    [Serializable]
    public class SerieSolsavikVector
    {
        public string Serie { get; set; }

        public long Solsavik { get; set; }

        public int Vector { get; set; }
    }
}
