using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Asientos_ejercicio_contable entity: its scalar columns, same names and types.</summary>
    public partial class Asientos_ejercicio_contableDto
    {
        public short codigo { get; set; }
        public DateTime? fecha_inicio { get; set; }
        public DateTime? fecha_fin { get; set; }
        public short? ultimo_asiento { get; set; }
    }
}
