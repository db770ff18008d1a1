using System;

namespace BelteFen
{
    /// <summary>Row of the view V_Denom_origen_acciones over the Denom_origen_acciones table (filtered by Fk_Do).</summary>
    public partial class V_Denom_origen_accionesDto
    {
        public Guid Id { get; set; }
        public short Fk_Do { get; set; }
        public long Fk_accion { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
    }
}
