using System;

namespace Globales
{
    /// <summary>
    /// Stock of an article and lot at a date.
    /// </summary>
    [Serializable]
    public class ExistenciasArticuloFechaLote
    {
        public string Articulo { get; set; }

        public DateTime Fecha { get; set; }

        public string Lote { get; set; }

        public decimal Existencias { get; set; }
    }
}
