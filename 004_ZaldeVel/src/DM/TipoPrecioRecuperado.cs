using BelteFen;

namespace ZaldeVel.DM
{
    /// <summary>Where an article's purchase price comes from (Articulos.Tipo_recuperacion_precio).</summary>
    public enum TipoPrecioRecuperado : byte
    {
        /// <summary>The price of the last purchase delivery note.</summary>
        PRECIO_UTIMA_COMPRA = (byte)TipoRecuperacionPrecioEnum.UltimoPrecioAlbaran
    }
}
