namespace BelteFen
{
    /// <summary>
    /// Which date of a purchase document the date filter applies to (FiltroBusquedaServicio.TipoFecha):
    /// the reception date, or the date of the invoice or settlement.
    /// </summary>
    public enum TipusFiltreData : byte
    {
        DataRecepcio = 0,
        DataLiquidacio = 1
    }
}
