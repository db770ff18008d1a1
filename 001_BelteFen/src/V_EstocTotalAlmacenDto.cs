using System;

namespace BelteFen
{
    /// <summary>Stock of an article in a warehouse, as the view V_EstocTotalAlmacen gives it.</summary>
    public partial class V_EstocTotalAlmacenDto
    {
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
    }
}
