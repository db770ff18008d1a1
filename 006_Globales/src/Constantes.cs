namespace Globales
{
    public static class Constantes
    {
        /// <summary>States of documents such as load sheets and transfers (column Estado).</summary>
        public enum ESTADOS
        {
            PENDIENTE = 0,
            ABIERTO = 1,
            CERRADO = 2
        }

        /// <summary>States of production orders (Op.Estado).</summary>
        public enum ESTADOSOP
        {
            ABIERTA = 0,
            EN_CURSO = 1,
            CERRADA_PARCIAL = 2,
            CERRADA = 3
        }

        /// <summary>
        /// States of production orders (Op.Estado) under the names other files use; same values as
        /// ESTADOSOP. CERRADA is an order with closures that still lacks part of its components.
        /// </summary>
        public enum Estados_OP
        {
            PENDIENTE = ESTADOSOP.ABIERTA,
            CONFIRMADA = ESTADOSOP.EN_CURSO,
            CERRADA = ESTADOSOP.CERRADA_PARCIAL
        }

        /// <summary>How an article is usually supplied (Articulos.Provisionamiento_habitual): 0 is bought.</summary>
        public enum Tipo_abastecimiento_articulo : byte
        {
            COMPRA = 0
        }
    }
}
