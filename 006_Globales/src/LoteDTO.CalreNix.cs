using System.Collections.Generic;

namespace Globales
{
    /// <summary>The weighted make-up of a lot that CalreNix works out from the lots it comes from.</summary>
    public partial class LoteDTO
    {
        public decimal? Grado { get; set; }

        public List<LoteVariedadDTO> LotesVariedades { get; set; } = new List<LoteVariedadDTO>();

        public List<LoteAñadaDTO> LotesAñadas { get; set; } = new List<LoteAñadaDTO>();
    }

    /// <summary>Share (percent) of a variety (its article) in a lot.</summary>
    public class LoteVariedadDTO
    {
        public string Fk_articulo { get; set; }
        public decimal? Proporcion { get; set; }
    }

    /// <summary>Share (percent) of a vintage in a lot.</summary>
    public class LoteAñadaDTO
    {
        public int? Añada { get; set; }
        public decimal? Proporcion { get; set; }
    }
}
