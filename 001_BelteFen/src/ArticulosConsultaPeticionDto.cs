using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Body of the ArticulosConsulta queries: the article codes to look up and whether articles
    /// without a barcode are kept.
    /// </summary>
    public class ArticulosConsultaPeticionDto
    {
        public List<string> Codigos { get; set; } = new List<string>();
        public bool IncluirSinEan { get; set; }
    }
}
