using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Portes entity: its scalar columns, same names and types.</summary>
    public partial class PortesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Abreviatura_aragones { get; set; }
        public string Codigo_sage { get; set; }
    }
}
