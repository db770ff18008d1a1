using System;

namespace BelteFen
{
    /// <summary>What a previous sales order line shows besides its columns: the descriptions of its unit and article and the article's sale unit.</summary>
    public partial class PedVentaPrevioLineasDto
    {
        public string FormatoPedDesc { get; set; }
        public string ArticuloDescripcion { get; set; }
        public short? UnidadArt { get; set; }
        public string UnidadArtDesc { get; set; }
    }
}
