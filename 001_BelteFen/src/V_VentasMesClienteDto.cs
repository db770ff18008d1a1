using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_VentasMesCliente entity: its scalar columns, same names and types.</summary>
    public partial class V_VentasMesClienteDto
    {
        public string Codigo_cliente { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public decimal Importe_Total { get; set; }
        public decimal Cantidad_total { get; set; }
    }
}
