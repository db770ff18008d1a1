/*
 * Converts loosely typed values, such as database fields, to numbers, flags and Guids, and exposes
 * Funciones date, SQL and null helpers as extension methods. The To* converters share one pattern.
 * Null and DBNull give zero or false, and text is parsed with the current culture, giving zero or
 * false when it does not parse. Any other value goes through Convert with the invariant culture,
 * which throws when the value cannot convert or does not fit. The forwarders add no logic, so they
 * return whatever the Funciones method of the same name returns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;

namespace Globales
{
    /// <summary>
    /// Extension methods of both programs on text, dates, numbers and objects (the other part
    /// is Extensores.cs). Program 1 reaches them through a global using static; its names
    /// AppFunciones.Extensores and SolrelorFunciones.Extensores point here.
    /// </summary>
    public static partial class Extensores
    {
        /// <summary>
        /// A decimal comes back as is. With a culture whose decimal separator is a comma, the text
        /// 1.234,5 gives 1234.5, and abc gives 0.
        /// </summary>
        public static decimal ToDecimal(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return decimal.Zero;
                case decimal d:
                    return d;
                case string s:
                    return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal r) ? r : decimal.Zero;
                default:
                    // An int 7 gives 7 and true gives 1; a value Convert cannot handle, such as a
                    // Guid, throws InvalidCastException.
                    return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>True for true, a non-zero number, or the texts "1", "S", "SI", "Y", "true"; otherwise false.</summary>
        public static bool ToBool(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return false;
                case bool b:
                    return b;
                case string s:
                    // Trimmed first, so " si " is true, while "0", "N" and empty text are false.
                    s = s.Trim();
                    return s == "1" || s.Equals("S", StringComparison.OrdinalIgnoreCase) || s.Equals("SI", StringComparison.OrdinalIgnoreCase)
                        || s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                default:
                    // Any non-zero number counts, so 2 and -0.5 are true while 0 and 0.0 are
                    // false; a DateTime or other non-numeric value throws.
                    return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != decimal.Zero;
            }
        }

        public static int ToInt(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return 0;
                case string s:
                    // Text with non-zero decimals or outside the int range fails to parse and
                    // gives 0.
                    return int.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out int r) ? r : 0;
                default:
                    // Convert rounds to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4;
                    // values outside the int range throw OverflowException.
                    return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
        }

        public static byte ToByte(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return 0;
                case string s:
                    // Text out of range falls back to 0, so "300" gives 0, while the number 300 in
                    // the default branch throws OverflowException.
                    return byte.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out byte r) ? r : (byte)0;
                default:
                    return Convert.ToByte(value, CultureInfo.InvariantCulture);
            }
        }

        public static long ToLong(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return 0L;
                case string s:
                    return long.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out long r) ? r : 0L;
                default:
                    // Same rules as ToInt, over the long range.
                    return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A text that is no Guid gives Guid.Empty.</summary>
        public static Guid ToGuid(this string value) => Guid.TryParse(value, out Guid r) ? r : Guid.Empty;

        /// <summary>True when the text has something other than spaces.</summary>
        public static bool HasValue(this string value) => !string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// The same test as HasValue, negated.
        /// </summary>
        public static bool IsNullOrEmptyOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);

        public static string NullOff(this string value) => Funciones.NullOff(value);

        /// <summary>A null Guid becomes Guid.Empty.</summary>
        public static Guid NullOff(this Guid? value) => value ?? Guid.Empty;

        /// <summary>
        /// Null becomes 0 here and in the int overload, and false in the bool one.
        /// </summary>
        public static decimal Valida(this decimal? value) => Funciones.Valida(value);

        public static int Valida(this int? value) => Funciones.Valida(value);

        public static bool Valida(this bool? value) => Funciones.Valida(value);

        /// <summary>True when the date is set and SQL Server can store it (1753 onwards).</summary>
        public static bool EsFechaValida(this DateTime? value) => value.HasValue && Funciones.EsFechaSqlServer(value.Value);

        /// <summary>
        /// There is no null case here, and DateTime.MinValue falls outside the SQL Server range, so
        /// it gives false.
        /// </summary>
        public static bool EsFechaValida(this DateTime value) => Funciones.EsFechaSqlServer(value);

        public static string DTSqlServer(this DateTime value) => Funciones.DTSqlServer(value);

        public static string DTSqlServerHoraMin(this DateTime value) => Funciones.DTSqlServerHoraMin(value);

        public static string DTSqlServerHoraMin(this DateTime? value) => Funciones.DTSqlServerHoraMin(value);

        public static string DTSqlServerHoraMax(this DateTime value) => Funciones.DTSqlServerHoraMax(value);

        public static string DTSqlServerHoraMax(this DateTime? value) => Funciones.DTSqlServerHoraMax(value);

        public static string DateOnlySqlServer(this DateTime value) => Funciones.DateOnlySqlServer(value);

        public static DateTime FechaConHoraMinima(this DateTime value) => Funciones.FechaConHoraMinima(value);

        public static DateTime? FechaConHoraMinima(this DateTime? value) => Funciones.FechaConHoraMinima(value);

        public static DateTime FechaConHoraMaxima(this DateTime value) => Funciones.FechaConHoraMaxima(value);

        public static DateTime? FechaConHoraMaxima(this DateTime? value) => Funciones.FechaConHoraMaxima(value);

        /// <summary>
        /// Another name for FechaConHoraMaxima: the day at its last SQL Server instant.
        /// </summary>
        public static DateTime ToDateTimeHoraMaxima(this DateTime value) => Funciones.FechaConHoraMaxima(value);

        /// <summary>
        /// The defaults match Funciones, so callers get a parenthesised, quoted list unless they
        /// ask otherwise.
        /// </summary>
        public static string GetAggregateListSql<T>(this IEnumerable<T> list, bool parentesis = true, bool sinComillas = false)
            => Funciones.GetAggregateListSql(list, parentesis, sinComillas);

        public static string SqlAndOr<T>(this IEnumerable<T> list, string tabla, string campo) => Funciones.SqlAndOr(list, tabla, campo);

        /// <summary>
        /// A message that no pattern recognises comes back unchanged.
        /// </summary>
        public static string ParseSqlError(this string value) => Funciones.ParseSqlError(value);

        /// <summary>The value of the named public property, null when the object or the property is missing.</summary>
        public static object GetPropiedadReflex(this object obj, string propiedad)
            => obj?.GetType().GetProperty(propiedad)?.GetValue(obj, null);
    }
}
