using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_grupos entity: its scalar columns, same names and types.</summary>
    public partial class Personas_gruposDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
        public bool? Resumen_tpv { get; set; }
        public string Fk_clase { get; set; }
        public bool? Estadistica_powerbi { get; set; }
        public string Color_codigo_persona { get; set; }
    }
}
