using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Rendimientos_industriales entity: its scalar columns, same names and types.</summary>
    public partial class Rendimientos_industrialesDto
    {
        public long Id { get; set; }
        public string Fk_persona { get; set; }
        public DateTime Desde_data { get; set; }
        public DateTime Fins_data { get; set; }
        public decimal Rendiment_industrial { get; set; }
    }
}
