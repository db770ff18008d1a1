namespace BelteFen
{
    /// <summary>
    /// How the point of sale picks the lot of an article (Articulos.Seleccion_lotes_tpv); 1 is the
    /// automatic selection and 3 the article's default purchase lot.
    /// </summary>
    public enum SistemaLotesEnum : byte
    {
        ESPECIFICAR = 0,
        PRIORIDAD_COMPRAS = 2
    }
}
