using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Operarios_operaciones entity: its scalar columns, same names and types.</summary>
    public partial class Operarios_operacionesDto
    {
        public Guid Id { get; set; }
        public string Fk_operario { get; set; }
        public string Fk_operacion { get; set; }
    }
}
