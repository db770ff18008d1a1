using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Comarcas entity: its scalar columns, same names and types.</summary>
    public partial class ComarcasDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
