using System;
using System.Collections.Generic;
using System.Globalization;

namespace Globales.GeneradorASCII
{
    /// <summary>
    /// Base of the fixed-width text exports: a subclass turns DataSource (and DataSource2) into the
    /// file's lines; the helpers fill each field to its width.
    /// </summary>
    public abstract class ASCIIFileBehaviorBase
    {
        public object DataSource { get; set; }
        public object DataSource2 { get; set; }

        public abstract IEnumerable<string> GetFileLines();

        /// <summary>Text left aligned in a field of the given width: blanks fill it, longer text is cut.</summary>
        protected string GetFilledString(string valor, int longitud)
        {
            valor = valor ?? string.Empty;
            return valor.Length >= longitud ? valor.Substring(0, longitud) : valor.PadRight(longitud, ' ');
        }

        /// <summary>A number or other value written as text, left aligned as GetFilledString(string, int).</summary>
        protected string GetFilledString(object valor, int longitud) => GetFilledString(valor?.ToString(), longitud);

        /// <summary>
        /// Number right aligned in a field of the given width, zeros to its left, with the decimals
        /// implied (12,34 in 6 with 2 decimals gives "001234"); a negative number starts with "-".
        /// </summary>
        protected string GetFilledDecimalLeft(decimal valor, int longitud, int decimales)
        {
            decimal entero = Math.Round(Math.Abs(valor), decimales, MidpointRounding.AwayFromZero);
            for (int i = 0; i < decimales; i++)
                entero *= 10;
            string digitos = decimal.Truncate(entero).ToString(CultureInfo.InvariantCulture);
            if (valor < 0)
                return "-" + digitos.PadLeft(longitud - 1, '0');
            return digitos.PadLeft(longitud, '0');
        }
    }
}
