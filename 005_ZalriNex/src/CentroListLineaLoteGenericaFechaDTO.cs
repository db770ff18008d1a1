using System;
using System.Collections.Generic;
using BelteFen;

namespace ZalriNex
{
    /// <summary>
    /// A centre, the article and lot lines and the date of a stock-at-date query by groups.
    /// </summary>
    [Serializable]
    public class CentroListLineaLoteGenericaFechaDTO
    {
        public int? Centro { get; set; }

        public List<LineaLoteGenerica> Articulos { get; set; }

        public DateTime AFecha { get; set; }
    }
}
