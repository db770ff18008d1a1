using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Request to sign documents: the signing user and the documents (kind, series, number).</summary>
    public class FirmarDocumentosRequest
    {
        public string IdUsuario { get; set; }
        public List<SerNumTipoDocDTO> Documentos { get; set; } = new List<SerNumTipoDocDTO>();
    }
}
