using System;

namespace Globales
{
    /// <summary>
    /// Planned production of an article.
    /// </summary>
    [Serializable]
    public class ProduccionesPrevistasArticulo
    {
        public string Articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_real { get; set; }
    }
}
