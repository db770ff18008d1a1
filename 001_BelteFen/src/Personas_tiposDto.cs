using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_tipos entity: its scalar columns, same names and types.</summary>
    public partial class Personas_tiposDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
