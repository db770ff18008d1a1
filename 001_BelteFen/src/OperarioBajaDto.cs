using System;

namespace BelteFen
{
    /// <summary>Leave of a worker: the worker, the date and the period it closes.</summary>
    public partial class OperarioBajaDto
    {
        public string CodigoOperario { get; set; }
        public DateTime? FechaBaja { get; set; }
        public Guid HistoricoId { get; set; }
    }
}
