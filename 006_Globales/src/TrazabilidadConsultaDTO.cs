using System;

namespace Globales
{
    /// <summary>
    /// A traceability query: the document type (FV, AV, PV...), a document by series and number, or a
    /// person and the state of its documents (0 pending, 1 closed, other all).
    /// </summary>
    [Serializable]
    public class TrazabilidadConsultaDTO
    {
        public string SerieTipoDoc { get; set; }

        public string Serie { get; set; }

        public long Numero { get; set; }

        public string Persona { get; set; }

        public byte Estado { get; set; }
    }
}
