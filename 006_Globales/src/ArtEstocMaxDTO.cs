using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Articles with the maximum stock to set on them.
    /// </summary>
    [Serializable]
    public class ArtEstocMaxDTO
    {
        public List<ArtEstocMaxLineaDTO> Articulos { get; set; } = new List<ArtEstocMaxLineaDTO>();
    }

    /// <summary>An article with its current and recalculated maximum stock.</summary>
    [Serializable]
    public class ArtEstocMaxLineaDTO
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public int Dias_cobertura_estoc_max { get; set; }
        public decimal Salidas_periodo { get; set; }
        public decimal? Estoc_maximo_actual { get; set; }
        public decimal Estoc_maximo_nuevo { get; set; }
    }
}
