using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Provincias entity: its scalar columns, same names and types.</summary>
    public partial class ProvinciasDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Fk_ccaa { get; set; }
    }
}
