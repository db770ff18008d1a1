using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_kits entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_kitsDto
    {
        public string Articulo_kit { get; set; }
        public string Articulo_hijo { get; set; }
        public decimal? Unidades { get; set; }
        public decimal? Porcentaje { get; set; }
        public decimal? Precio { get; set; }
    }
}
