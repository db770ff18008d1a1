using System;

namespace Globales
{
    /// <summary>
    /// Stock of an article at a date.
    /// </summary>
    [Serializable]
    public class ExistenciasArticuloFecha
    {
        public string Articulo { get; set; }

        public DateTime Fecha { get; set; }

        public decimal Existencias { get; set; }
    }
}
