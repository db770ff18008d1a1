using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Conceptos_control_presencia entity: its scalar columns, same names and types.</summary>
    public partial class Conceptos_control_presenciaDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public bool? Por_defecto { get; set; }
        public bool? No_suma_a_horas_laborables { get; set; }
    }
}
