using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Lotes_analisis entity: its scalar columns, same names and types.</summary>
    public partial class Lotes_analisisDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_id_lotes { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Fk_usuario { get; set; }
        public decimal? Cantidad_lote { get; set; }
        public string Observaciones { get; set; }
    }
}
