using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Calibres entity: its scalar columns, same names and types.</summary>
    public partial class CalibresDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
