using System;

namespace Globales
{
    /// <summary>
    /// An article and a centre.
    /// </summary>
    [Serializable]
    public class ArticuloCentroDTO
    {
        public string Articulo { get; set; }

        public int? Centro { get; set; }
    }
}
