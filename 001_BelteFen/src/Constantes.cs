namespace BelteFen
{
    /// <summary>Values of state and type columns that the queries compare against.</summary>
    public static class Constantes
    {
        /// <summary>States of a production order (Op.Estado).</summary>
        public enum Estados_OP
        {
            PENDIENTE = 0,
            CONFIRMADA = 1,
            CERRADA = 3
        }

        /// <summary>How an article is usually supplied (Articulos.Provisionamiento_habitual).</summary>
        public enum Tipo_abastecimiento_articulo : byte
        {
            COMPRA = 0
        }
    }
}
