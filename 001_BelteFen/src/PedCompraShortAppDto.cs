using System;

namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// A purchase order as the mobile app shows it: series, number, date, supplier and reference.
    /// </summary>
    public class PedCompraShortAppDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_persona { get; set; }
        public string Su_referencia { get; set; }
    }
}
