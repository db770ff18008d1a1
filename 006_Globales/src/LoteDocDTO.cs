using System;

namespace Globales
{
    /// <summary>
    /// A lot in a document, whose reserved quantity is asked for.
    /// </summary>
    [Serializable]
    public class LoteDocDTO
    {
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public BelteFen.SerieNumero SerieNumeroDoc { get; set; }
    }
}
