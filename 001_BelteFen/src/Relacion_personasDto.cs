using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Relacion_personas entity: its scalar columns, same names and types.</summary>
    public partial class Relacion_personasDto
    {
        public long Id { get; set; }
        public string Fk_persona1 { get; set; }
        public string Fk_persona2 { get; set; }
        public decimal? Porcentaje_particion { get; set; }
        public int? Tipo_relacion { get; set; }
    }
}
