using System;

namespace BelteFen
{
    /// <summary>
    /// Line of a previous sales order as the mobile app shows it: the article with its name,
    /// quantity, price and discount, boxes and remarks.
    /// </summary>
    public partial class PedVentaPrevioLineasShortAppDto
    {
        public Guid Id { get; set; }
        public Guid Fk_ped_venta_previo { get; set; }
        public int? Num_linea { get; set; }
        public string Fk_articulo { get; set; }
        /// <summary>Description of the article, filled after mapping.</summary>
        public string Nombre { get; set; }
        public decimal Cantidad { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Dto { get; set; }
        public int? Cajas { get; set; }
        public string Observaciones { get; set; }
    }
}
