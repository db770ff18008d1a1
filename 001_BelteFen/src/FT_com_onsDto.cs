using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the FT_com_ons entity: its scalar columns, same names and types.</summary>
    public partial class FT_com_onsDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
