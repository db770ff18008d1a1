namespace BelteFen
{
    /// <summary>
    /// Which articles an inventory listing keeps by their stock and their movements in the period.
    /// </summary>
    public enum InventarioSeleccionMovimientosEnum
    {
        Todos = 0,
        SoloStockConMovimientos = 1,
        SoloStockSinMovimientos = 2,
        SoloSinStockConMovimientos = 3,
        SoloSinStockSinMovimientos = 4,
        PeriodoConMovimientos = 5,
        PeriodoSinMovimientos = 6,
        SoloLoQueHayEnAlmacen = 7,
        Ambos = 8,
        SoloLoQueHayEnAlmacenConMovs = 9
    }
}
