using System;

namespace BelteFen
{
    /// <summary>Row of the view V_ALbLiqLinPartEstados: a line of a settlement delivery note, with the header
    /// columns its queries filter and sort by.</summary>
    public partial class V_ALbLiqLinPartEstadosDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Linea { get; set; }
        public string Persona { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
    }
}
