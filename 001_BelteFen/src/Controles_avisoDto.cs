using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Controles_aviso entity: its scalar columns, same names and types.</summary>
    public partial class Controles_avisoDto
    {
        public string Nombre { get; set; }
        public bool Aviso { get; set; }
        public short? Dias_anterior { get; set; }
        public short? Dias_posterior { get; set; }
        public bool Obligado { get; set; }
        public decimal? Valor_max { get; set; }
        public decimal? Valor_min { get; set; }
    }
}
