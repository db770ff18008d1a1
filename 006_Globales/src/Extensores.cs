using System;
using System.Data.SqlTypes;
using System.Globalization;

namespace Globales
{
    /// <summary>
    /// Conversion helpers of the shared library. A null or empty value converts to the type's
    /// zero (0, DateTime.MinValue).
    /// </summary>
    public static partial class Extensores
    {
        public static decimal ToDecimal(this decimal? value) => value ?? decimal.Zero;

        /// <summary>
        /// Accepts DateTime, SqlDateTime and anything Convert reads as a date; a null or SQL null
        /// gives DateTime.MinValue.
        /// </summary>
        public static DateTime ToDateTime(this object value)
        {
            switch (value)
            {
                case null:
                    return DateTime.MinValue;
                case DateTime d:
                    return d;
                case SqlDateTime s:
                    return s.IsNull ? DateTime.MinValue : s.Value;
                case DBNull _:
                    return DateTime.MinValue;
                case string str when string.IsNullOrWhiteSpace(str):
                    return DateTime.MinValue;
                default:
                    return Convert.ToDateTime(value, CultureInfo.CurrentCulture);
            }
        }
    }
}
