using System.Linq;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Lots numbered by warehouse (Parametros.Formato_lote_entradas = FORMATO_POR_ALMACEN): a lot
    /// entering a warehouse is named "WAREHOUSE-N", N being the warehouse's next number, and
    /// Almacenes.Ultimo_numero_lote keeps the last number given.
    /// </summary>
    public static class LoteAlmacen
    {
        /// <summary>Formato_lote_entradas of lots numbered by warehouse (2 is the "Serie/Numero" format).</summary>
        public const byte FORMATO_POR_ALMACEN = 3;

        private const char SEPARADOR = '-';

        public static bool EsFormatoPorAlmacen(byte? formatoLote) => formatoLote == FORMATO_POR_ALMACEN;

        /// <summary>The number of a lot of the warehouse, or null when the lot is not "WAREHOUSE-N" with N above 0.</summary>
        public static int? Numero(string almacen, string lote)
        {
            if (string.IsNullOrEmpty(almacen) || string.IsNullOrEmpty(lote))
                return null;
            var prefijo = almacen.Trim() + SEPARADOR;
            if (!lote.Trim().StartsWith(prefijo, System.StringComparison.OrdinalIgnoreCase))
                return null;
            var resto = lote.Trim().Substring(prefijo.Length);
            if (resto.Length == 0 || !resto.All(char.IsDigit) || !int.TryParse(resto, out var numero) || numero <= 0)
                return null;
            return numero;
        }
    }
}
