using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Conceptos entity: its scalar columns, same names and types.</summary>
    public partial class ConceptosDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Debe_haber { get; set; }
    }
}
