using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_tarjetas entity: its scalar columns, same names and types.</summary>
    public partial class Personas_tarjetasDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public byte Tipo { get; set; }
        public string Numero_tarjeta { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Caducidad_MMAA { get; set; }
    }
}
