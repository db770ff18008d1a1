using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Copy of one worker's calendar of a year onto other workers.</summary>
    public partial class AsignacionMasivaCalendarioDto
    {
        public string OperarioOrigen { get; set; }
        public int? Anyo { get; set; }
        public List<string> OperariosDestino { get; set; } = new List<string>();
    }
}
