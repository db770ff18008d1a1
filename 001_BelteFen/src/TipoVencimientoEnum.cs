namespace BelteFen
{
    /// <summary>
    /// State of the due dates a listing keeps (FiltroBusquedaServicio.EstadoVencimientos); 0 keeps
    /// every state.
    /// </summary>
    public enum TipoVencimientoEnum
    {
        Todos = 0,
        Pendiente = 1,
        PendienteCobroPago = 2,
        ClientesCobrados = 3,
        ClientesSinCobrar = 4
    }
}
