using System;

namespace CalreNix
{
    /// <summary>
    /// Interface que implementan las líneas de documentos
    /// </summary>
    public interface ILineaDocTexto
    {
        Guid Id { get; set; }
        string Serie { get; set; }
        long Numero { get; set; }
        /// <summary>
        /// Short, so a document can number at most 32767 lines.
        /// </summary>
        short Linea { get; set; }
        short? Orden { get; set; }
        byte Tipo_linea { get; set; }
        string Observaciones { get; set; }
        /// <summary>
        /// Read-only: derived by the implementer, not set by callers.
        /// </summary>
        bool EsTexto { get; }
    }
}
