namespace Globales
{
    /// <summary>
    /// Kind of entry of the wine register a register listing is made for: opening and closing of
    /// the working day, grape and wine in, their treatments, and wine out.
    /// </summary>
    public enum TipoRegistroVino
    {
        AperturaJornada,
        EntradaUva,
        TratamientoUva,
        EntradaVino,
        TratamientoVino,
        SalidaVino,
        CierreJornada
    }
}
