using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Plantillas_hom_lineas entity: its scalar columns, same names and types.</summary>
    public partial class Plantillas_hom_lineasDto
    {
        public Guid Id { get; set; }
        public string Fk_cabecera { get; set; }
        public int? Fk_parametro { get; set; }
        public decimal? Pc_desde { get; set; }
        public decimal? Pc_hasta { get; set; }
        public int? Num_puntos { get; set; }
    }
}
