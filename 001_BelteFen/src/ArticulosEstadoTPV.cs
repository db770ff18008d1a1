namespace BelteFen.Enums
{
    /// <summary>
    /// Whether an article is sold at the point of sale (Articulos.Estado_tpv); 1 keeps it out of
    /// the point of sale.
    /// </summary>
    public enum ArticulosEstadoTPV
    {
        EstadoInactivo = 1
    }
}
