using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Denom_origen_variedad entity: its scalar columns, same names and types.</summary>
    public partial class Denom_origen_variedadDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
