using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Zonas_vinicolas_campanyas entity: its scalar columns, same names and types.</summary>
    public partial class Zonas_vinicolas_campanyasDto
    {
        public Guid Id { get; set; }
        public string Fk_zona { get; set; }
        public int? Fk_campanya { get; set; }
        public decimal? Grado_minimo { get; set; }
        public decimal? Factor_correccion { get; set; }
    }
}
