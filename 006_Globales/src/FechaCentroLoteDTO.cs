using System;

namespace Globales
{
    /// <summary>
    /// A centre, a day and a lot.
    /// </summary>
    [Serializable]
    public class FechaCentroLoteDTO
    {
        public int Centro { get; set; }

        public DateTime Fecha { get; set; }

        public string Lote { get; set; }
    }
}
