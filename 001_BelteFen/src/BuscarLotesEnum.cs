namespace BelteFen
{
    /// <summary>
    /// What lots are searched for: the point of sale (Tpv, written VENTA too), production (written
    /// enOpImLlIm too), load sheets (written enHojasCarga too), or the lot with the largest quantity.
    /// It picks the article's lot options and the warehouses left out of FIFO.
    /// </summary>
    public enum BuscarLotesEnum
    {
        Tpv,
        Produccion,
        HojasCarga,
        LoteMayorCantidad,
        VENTA = Tpv,
        enOpImLlIm = Produccion,
        enHojasCarga = HojasCarga,
    }
}
