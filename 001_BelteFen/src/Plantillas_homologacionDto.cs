using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Plantillas_homologacion entity: its scalar columns, same names and types.</summary>
    public partial class Plantillas_homologacionDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
