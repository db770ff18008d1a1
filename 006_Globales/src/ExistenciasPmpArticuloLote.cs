using System;

namespace Globales
{
    /// <summary>
    /// Stock and weighted average price of an article and lot.
    /// </summary>
    [Serializable]
    public class ExistenciasPmpArticuloLote
    {
        public string Articulo { get; set; }

        public string Lote { get; set; }

        public decimal Existencias { get; set; }

        public decimal Pmp { get; set; }
    }
}
