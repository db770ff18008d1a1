/*
 * Holds a quantity, an article, a lot, a NoHC flag and a document's series and number; the other
 * part of the class adds the grade and the shares.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public partial class LoteDTO
    {
        public decimal? Cantidad { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public bool NoHC { get; set; }
        public BelteFen.SerieNumero SerieNumeroDoc { get; set; }
    }
}
