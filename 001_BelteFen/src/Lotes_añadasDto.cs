using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Lotes_añadas entity: its scalar columns, same names and types.</summary>
    public partial class Lotes_añadasDto
    {
        public Guid Id { get; set; }
        public Guid Fk_id_lote { get; set; }
        public int? Añada { get; set; }
        public decimal? Proporcion { get; set; }
    }
}
