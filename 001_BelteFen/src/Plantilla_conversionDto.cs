using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Plantilla_conversion entity: its scalar columns, same names and types.</summary>
    public partial class Plantilla_conversionDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
