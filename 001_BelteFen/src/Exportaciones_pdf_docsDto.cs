using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Exportaciones_pdf_docs entity: its scalar columns, same names and types.</summary>
    public partial class Exportaciones_pdf_docsDto
    {
        public string Serie_tipo_doc { get; set; }
        public string Serie_doc { get; set; }
        public long Numero_doc { get; set; }
        public DateTime Fecha_ultima_exp { get; set; }
    }
}
