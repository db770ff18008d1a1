using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Param_analisis_grupos entity: its scalar columns, same names and types.</summary>
    public partial class Param_analisis_gruposDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
