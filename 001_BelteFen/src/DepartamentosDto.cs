using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Departamentos entity: its scalar columns, same names and types.</summary>
    public partial class DepartamentosDto
    {
        public string Id { get; set; }
        public string Descripcion { get; set; }
        public int? Margen_superior_horas_extras { get; set; }
        public int? Margen_inferior_horas_extras { get; set; }
        public bool? Enable_tiquets { get; set; }
    }
}
