using System;

namespace BelteFen
{
    /// <summary>
    /// A row of the V_DocLinLotesEstadosPedVenta view: per sales order, article, warehouse and lot,
    /// the quantity ordered and the quantity already taken on by other documents.
    /// </summary>
    public partial class V_DocLinLotesEstadosPedVentaDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Fk_articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_asociada { get; set; }
    }
}
