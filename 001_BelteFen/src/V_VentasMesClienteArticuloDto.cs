using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_VentasMesClienteArticulo entity: its scalar columns, same names and types.</summary>
    public partial class V_VentasMesClienteArticuloDto
    {
        public string Codigo_cliente { get; set; }
        public string Articulo { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public decimal Importe_Total { get; set; }
        public decimal Cantidad { get; set; }
    }
}
