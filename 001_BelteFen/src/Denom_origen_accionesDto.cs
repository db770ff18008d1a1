using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Denom_origen_acciones entity: its scalar columns, same names and types.</summary>
    public partial class Denom_origen_accionesDto
    {
        public Guid Id { get; set; }
        public short Fk_Do { get; set; }
        public long Fk_accion { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
    }
}
