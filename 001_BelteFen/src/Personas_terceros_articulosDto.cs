using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_terceros_articulos entity: its scalar columns, same names and types.</summary>
    public partial class Personas_terceros_articulosDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_personas_terceros { get; set; }
        public string Fk_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
    }
}
