using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Idiomas entity: its scalar columns, same names and types.</summary>
    public partial class IdiomasDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Aux_codigo { get; set; }
    }
}
