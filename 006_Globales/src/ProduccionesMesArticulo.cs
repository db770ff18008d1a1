using System;

namespace Globales
{
    /// <summary>
    /// Production of an article in a month.
    /// </summary>
    [Serializable]
    public class ProduccionesMesArticulo
    {
        public string Articulo { get; set; }
        public int Mes { get; set; }
        public decimal? Cantidad { get; set; }
    }
}
