using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Codigos_arancelarios entity: its scalar columns, same names and types.</summary>
    public partial class Codigos_arancelariosDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
