using System;
using System.Globalization;

namespace ExtensoresDto
{
    /// <summary>
    /// Conversion and rounding helpers used by the document models (DocDM, Doc_lineasDM). Null or
    /// empty values convert to 0; rounding and truncation leave a null amount null.
    /// </summary>
    public static partial class Extensores
    {
        public static decimal ToDecimal(this decimal? value) => value ?? decimal.Zero;

        public static decimal ToDecimal(this object value)
        {
            if (value == null || value == DBNull.Value) return decimal.Zero;
            if (value is decimal d) return d;
            if (value is string s)
                return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var r) ? r : decimal.Zero;
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public static int ToInt(this object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is string s)
                return int.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var r) ? r : 0;
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static byte ToByte(this object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is string s)
                return byte.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var r) ? r : (byte)0;
            return Convert.ToByte(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Rounds half away from zero to the given decimals: 2.345 at 2 gives 2.35.</summary>
        public static decimal? Round(this decimal? value, int decimales)
            => value.HasValue ? Math.Round(value.Value, decimales, MidpointRounding.AwayFromZero) : (decimal?)null;

        /// <summary>Cuts the digits beyond the given decimals: 2.349 at 2 gives 2.34, -2.349 gives -2.34.</summary>
        public static decimal? TruncateDecimal(this decimal? value, byte decimales)
        {
            if (!value.HasValue) return null;
            decimal factor = 1m;
            for (int i = 0; i < decimales; i++) factor *= 10m;
            return Math.Truncate(value.Value * factor) / factor;
        }

        /// <summary>A null amount counts as 0.</summary>
        public static decimal Valida(decimal? value) => value ?? decimal.Zero;

        /// <summary>A null amount counts as 0.</summary>
        public static decimal? ValidaDecimal(decimal? value) => value ?? decimal.Zero;

        public static bool HasValue(this string value) => !string.IsNullOrWhiteSpace(value);
    }
}
