namespace BelteFen
{
    /// <summary>Origin of the due dates generated for a document: a sales invoice (collections) or a purchase invoice (payments).</summary>
    public enum TipoVencimientoCobroPagoEnum
    {
        Facturas_de_venta = 0,
        Facturas_de_compra = 1
    }
}
