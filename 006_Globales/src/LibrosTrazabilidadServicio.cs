using System;

namespace Globales
{
    /// <summary>
    /// A movement of the books and how many levels its traceability is followed.
    /// </summary>
    [Serializable]
    public class LibrosTrazabilidadServicio
    {
        public long Id { get; set; }

        public int MaxNiveles { get; set; }
        public string Lote { get; set; }
    }
}
