using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_grupos entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_gruposDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public bool No_mostrar_en_abc { get; set; }
        public string Notas { get; set; }
        public string Fk_clase { get; set; }
        public bool? Estadistica_powerbi { get; set; }
        public byte? Num_clase_agrup { get; set; }
        public decimal? Pc_incremento_pell { get; set; }
        public decimal? Pc_subproducto_generado { get; set; }
    }
}
