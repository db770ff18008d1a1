namespace BelteFen
{
    /// <summary>
    /// Kind of trade document carried by DocDto.Tipo. The files name each kind in several ways;
    /// every spelling below is the same value as the table-style name it follows.
    /// </summary>
    public enum TipoDoc
    {
        Presupuestos_venta = 1,
        PresupuestoVenta = Presupuestos_venta,
        PresVenta = Presupuestos_venta,
        PrVenta = Presupuestos_venta,

        ContratosVenta = 2,
        ContratoVenta = ContratosVenta,
        ContVenta = ContratosVenta,
        CoVenta = ContratosVenta,
        ContadoVenta = ContratosVenta,

        Pedidos_venta = 3,
        PedidoVenta = Pedidos_venta,
        PedVenta = Pedidos_venta,
        PeVenta = Pedidos_venta,
        Ped_venta = Pedidos_venta,

        Albaranes_venta = 4,
        AlbaranVenta = Albaranes_venta,
        AlbVenta = Albaranes_venta,
        AlVenta = Albaranes_venta,

        Facturas_venta = 5,
        FacturaVenta = Facturas_venta,
        FacVenta = Facturas_venta,
        FaVenta = Facturas_venta,
        ktpoFactura = Facturas_venta,
        /// <summary>
        /// The VeriFactu calls give this name to every invoice that is not simplified.
        /// </summary>
        Alb_tv = Facturas_venta,

        Factura_simplificada = 6,
        FacturaVentaSimpl = Factura_simplificada,
        FacSimpl = Factura_simplificada,
        ktpoFacturaSimplificada = Factura_simplificada,
        /// <summary>
        /// The VeriFactu calls give this name to the simplified invoice (the point-of-sale sales
        /// invoice).
        /// </summary>
        Fac_venta = Factura_simplificada,

        ContratosCompra = 7,
        ContratoCompra = ContratosCompra,
        ContCompra = ContratosCompra,
        CoCompra = ContratosCompra,
        ContadoCompra = ContratosCompra,

        Pedidos_compra = 8,
        PedidoCompra = Pedidos_compra,
        PedCompra = Pedidos_compra,
        PeCompra = Pedidos_compra,

        Albaranes_compra = 9,
        AlbaranCompra = Albaranes_compra,
        AlbCompra = Albaranes_compra,
        AlCompra = Albaranes_compra,

        Facturas_compra = 10,
        FacturaCompra = Facturas_compra,
        FacCompra = Facturas_compra,
        FaCompra = Facturas_compra
    }
}
