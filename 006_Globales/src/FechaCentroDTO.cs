using System;

namespace Globales
{
    /// <summary>
    /// A centre and a day.
    /// </summary>
    [Serializable]
    public class FechaCentroDTO
    {
        public int Centro { get; set; }

        public DateTime Fecha { get; set; }
    }
}
