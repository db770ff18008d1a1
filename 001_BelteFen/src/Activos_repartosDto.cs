using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Activos_repartos entity: its scalar columns, same names and types.</summary>
    public partial class Activos_repartosDto
    {
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        public decimal importe { get; set; }
        public string fk_activo { get; set; }
        public decimal? Porcentaje { get; set; }
    }
}
