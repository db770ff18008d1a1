using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Worker found by its tax id with its periods, or, when none exists, the next free code for
    /// a new one.
    /// </summary>
    public partial class OperarioByNifResultDto
    {
        public bool Exists { get; set; }
        public OperariosDto Operario { get; set; }
        public List<V_OperariosHistoricoDto> Historico { get; set; } = new List<V_OperariosHistoricoDto>();
        public string NuevoCodigo { get; set; }
    }
}
