namespace BelteFen
{
    /// <summary>
    /// Where an article's price comes from (Articulos.Tipo_recuperacion_precio and
    /// Tipo_recuperacion_precio_ventas, stored as a byte); with no value it is SinConfigurar and
    /// the tariffs decide.
    /// </summary>
    public enum TipoRecuperacionPrecioEnum
    {
        SinConfigurar = 0,
        PrecioArticulo = 1,
        UltimoPrecioFactura = 2,
        UltimoPrecioAlbaran = 3,
        UltimoPrecioFacturaoUltimoPrecioAlbaran = 4
    }
}
