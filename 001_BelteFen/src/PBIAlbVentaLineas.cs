using System;

namespace BelteFen
{
    /// <summary>
    /// A sales invoice line for Power BI: centre, document, date, customer, article, gross amount,
    /// quantity, whether the customer is a member and whether it is an invoice.
    /// </summary>
    public class PBIAlbVentaLineas
    {
        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Codigo_cliente { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Cantidad { get; set; }
        public bool Socio { get; set; }
        public int Factura { get; set; }
    }
}
