using System;

namespace Globales
{
    /// <summary>
    /// One sales order line on one load sheet, whose state is asked for.
    /// </summary>
    [Serializable]
    public class LineaPedidoEstadoHojaCarga
    {
        public string SerieHojaCarga { get; set; }

        public long NumeroHojaCarga { get; set; }

        public string SeriePedido { get; set; }

        public long NumeroPedido { get; set; }

        public int LineaPedido { get; set; }
    }
}
