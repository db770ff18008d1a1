using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Denom_origen_ediciones entity: its scalar columns, same names and types.</summary>
    public partial class Denom_origen_edicionesDto
    {
        public Guid Id { get; set; }
        public short Fk_Do { get; set; }
        public string Edicion { get; set; }
        public DateTime Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
    }
}
