using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the FT_CustServ entity: its scalar columns, same names and types.</summary>
    public partial class FT_CustServDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
