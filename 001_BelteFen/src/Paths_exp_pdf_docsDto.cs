using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Paths_exp_pdf_docs entity: its scalar columns, same names and types.</summary>
    public partial class Paths_exp_pdf_docsDto
    {
        public string Serie_tipo_doc { get; set; }
        public string Ubicacion { get; set; }
    }
}
