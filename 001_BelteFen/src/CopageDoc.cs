using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A whole stock process (copage): its header and its entry/exit lines, each line with its
    /// cost-centre shares (Copages_lineasDto.Repartos).
    /// </summary>
    public partial class CopageDoc
    {
        public CopagesDto Cabecera { get; set; } = new CopagesDto();
        public List<Copages_lineasDto> Lineas { get; set; } = new List<Copages_lineasDto>();
    }
}
