using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the view V_AlbaranesVentaLineasPrecio as the price review screen edits it: the line
    /// with its price, discounts, tax and invoicing data, the same values again as *_original
    /// (what the database holds), the labels of the discount kinds, and whether the customer has
    /// advance-payment invoices pending.
    /// </summary>
    public class V_AlbaranesVentaLineasPrecioDto2
    {
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Fk_centro { get; set; }
        public bool? Tpv { get; set; }
        public string Codigo_cliente { get; set; }
        public string Fk_articulo { get; set; }
        public decimal? Precio_bruto { get; set; }
        public decimal? PVP { get; set; }
        public string SerieFactura { get; set; }
        public int? Forma_pago { get; set; }
        public int? Forma_envio { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Tipo_calculo_dto1 { get; set; }
        public decimal? Valor_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public decimal? Precio_bruto_original { get; set; }
        public decimal? PVP_original { get; set; }
        public string SerieFactura_original { get; set; }
        public int? Forma_pago_original { get; set; }
        public int? Forma_envio_original { get; set; }
        public short? Codigo_iva_original { get; set; }
        public decimal? Valor_dto1_original { get; set; }
        public decimal? Valor_dto2_original { get; set; }
        public string DescTipo_calculo_dto1 { get; set; }
        public string DescTipo_calculo_dto2 { get; set; }
        public bool ClienteTieneFacturasCA { get; set; }
    }
}
