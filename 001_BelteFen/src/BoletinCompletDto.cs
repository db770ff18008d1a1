using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Analysis certificate as a whole: its header and its lines (one per parameter).</summary>
    public partial class BoletinCompletDto
    {
        public BoletinesDto Capcelera { get; set; }
        public List<Boletines_linDto> Linies { get; set; } = new List<Boletines_linDto>();
    }
}
