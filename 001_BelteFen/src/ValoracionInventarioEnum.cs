namespace BelteFen
{
    /// <summary>
    /// How an inventory listing values stock (FiltroInventario.ValoracionInventario); 4 is the PMP
    /// of the lot.
    /// </summary>
    public enum ValoracionInventarioEnum
    {
        ValoraCero = 0,
        PMPIniFin = 1,
        Ponderacion = 2,
        PonderacionConCostesAbsorbidos = 3,
        PMPLote = 4
    }
}
