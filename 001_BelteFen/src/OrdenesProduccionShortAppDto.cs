using System;

namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// A production order as the mobile app shows it: series, number, article, quantity, dates,
    /// state and centre.
    /// </summary>
    public class OrdenesProduccionShortAppDto
    {
        public Guid Id { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public string Fk_articulo { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_entrega { get; set; }
        public byte? Estado { get; set; }
        public int Fk_centro { get; set; }
    }
}
