using System;

namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// A sales order as the mobile app shows it: series, number, date, customer and reference.
    /// </summary>
    public class PedVentaShortAppDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_cliente { get; set; }
        public string Su_referencia { get; set; }
    }
}
