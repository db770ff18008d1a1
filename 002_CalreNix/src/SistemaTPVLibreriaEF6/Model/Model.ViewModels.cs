/*
 * Two view models group a header record with its related rows: a FacturasVenta with its rectified
 * invoices and lines, and an Albaranes record with its AlbaranesLineas and AlbaranesDesgloseIva
 * rows; each list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace SistemaTPVLibreriaEF6.Model
{
    public class FacturasVentaViewModel
    {
        public FacturasVenta FacturaVenta { get; set; }
        public List<FacturasVenta> FacturasRectificadas { get; set; }
        public List<FacturasVentasLineas> LineasFactura { get; set; }
    }

    public class AlbaranEntregaViewModel
    {
        public Albaranes Albaran { get; set; }
        public List<AlbaranesLineas> LineasAlbaran { get; set; }
        public List<AlbaranesDesgloseIva> DesgloseIva { get; set; }
    }
}
