using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Operaciones_grupos entity: its scalar columns, same names and types.</summary>
    public partial class Operaciones_gruposDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
