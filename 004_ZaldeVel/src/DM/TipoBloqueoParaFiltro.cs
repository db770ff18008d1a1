namespace ZaldeVel.DM
{
    /// <summary>
    /// How the lot of a purchase line is chosen (Articulos.Seleccion_lotes_compras): 1 automatic
    /// lots, 2 the article's default lot (Lote_por_defecto_compras).
    /// </summary>
    public enum TipoBloqueoParaFiltro : byte
    {
        Ninguno = 0
    }
}
