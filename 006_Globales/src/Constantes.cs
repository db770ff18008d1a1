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
    }
}
