using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_impuestos entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_impuestosDto
    {
        public string Codigo_articulo { get; set; }
        public short Codigo_impuesto { get; set; }
        public decimal? Unidades { get; set; }
    }
}
