using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Paises_grupos entity: its scalar columns, same names and types.</summary>
    public partial class Paises_gruposDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
    }
}
