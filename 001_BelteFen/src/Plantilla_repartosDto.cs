using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Plantilla_repartos entity: its scalar columns, same names and types.</summary>
    public partial class Plantilla_repartosDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public short Fk_tipo_reparto { get; set; }
    }
}
