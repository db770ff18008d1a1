using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Zonas_vinicolas entity: its scalar columns, same names and types.</summary>
    public partial class Zonas_vinicolasDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
