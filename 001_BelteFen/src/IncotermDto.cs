using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Incoterm entity: its scalar columns, same names and types.</summary>
    public partial class IncotermDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
