using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the FT_Descripcion entity: its scalar columns, same names and types.</summary>
    public partial class FT_DescripcionDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public long? Fk_documentacion { get; set; }
    }
}
