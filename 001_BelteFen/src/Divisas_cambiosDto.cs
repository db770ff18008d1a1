using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Divisas_cambios entity: its scalar columns, same names and types.</summary>
    public partial class Divisas_cambiosDto
    {
        public short Fk_divisa_origen { get; set; }
        public short Fk_divisa_destino { get; set; }
        public DateTime Desde_fecha { get; set; }
        public decimal Cambio { get; set; }
    }
}
