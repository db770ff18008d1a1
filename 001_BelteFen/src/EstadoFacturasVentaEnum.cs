namespace BelteFen
{
    /// <summary>Invoices a listing takes by their accounting state.</summary>
    public enum EstadoFacturasVentaEnum
    {
        Todas,
        TodasFacturas = Todas,
        Contabilizada,
        FacturasContabilizadas = Contabilizada,
        Dudosas
    }
}
