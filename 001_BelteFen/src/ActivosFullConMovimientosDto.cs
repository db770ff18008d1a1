using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>An asset with all its sections and its fixed-asset movements.</summary>
    public partial class ActivosFullConMovimientosDto : ActivosFullDto
    {
        public List<Movs_inmovilizadoDto> Movs_inmovilizado { get; set; } = new List<Movs_inmovilizadoDto>();
    }
}
