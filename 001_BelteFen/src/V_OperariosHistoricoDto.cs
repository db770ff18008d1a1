using System;

namespace BelteFen
{
    /// <summary>Period of a worker: hire date, leave date (null while active) and notes.</summary>
    public partial class V_OperariosHistoricoDto
    {
        public Guid Id { get; set; }
        public string Fk_operario { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Observaciones { get; set; }
    }
}
