namespace BelteFen
{
    /// <summary>How the point of sale picks the lot of an article (Articulos.Seleccion_lotes_tpv).</summary>
    public enum SistemaLotesEnum : byte
    {
        ESPECIFICAR = 0,
        PRIORIDAD_COMPRAS = 1
    }
}
