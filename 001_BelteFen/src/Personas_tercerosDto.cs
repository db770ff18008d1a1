using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_terceros entity: its scalar columns, same names and types.</summary>
    public partial class Personas_tercerosDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_tercero { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Notas { get; set; }
        public string Motivo { get; set; }
    }
}
