using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Familias_activos entity: its scalar columns, same names and types.</summary>
    public partial class Familias_activosDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public byte? Tipo_inmovilizado { get; set; }
    }
}
