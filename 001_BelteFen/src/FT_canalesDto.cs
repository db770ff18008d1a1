using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the FT_canales entity: its scalar columns, same names and types.</summary>
    public partial class FT_canalesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
