using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BelteFen;

namespace Globales
{
    /// <summary>Extension methods that program 2 (CalreNix) calls besides those of Extensores.cs.</summary>
    public static partial class Extensores
    {
        public static bool IsDate(this DateTime? value) => Funciones.IsDate(value);

        /// <summary>The amount rounded to the decimals (halves away from zero); null stays null.</summary>
        public static decimal? Round(this decimal? value, int decimales = 0)
            => value.HasValue ? Math.Round(value.Value, decimales, MidpointRounding.AwayFromZero) : (decimal?)null;

        /// <summary>The amount rounded to the decimals (none when not given), halves away from zero.</summary>
        public static decimal Round(this decimal value, int decimales = 0) => Math.Round(value, decimales, MidpointRounding.AwayFromZero);

        public static string DecimalSqlServer(this decimal value) => Funciones.DecimalSqlServer(value);

        /// <summary>The amount cut (not rounded) to the decimals; null stays null.</summary>
        public static decimal? TruncateDecimal(this decimal? value, byte decimales)
        {
            if (!value.HasValue)
                return null;
            decimal factor = 1m;
            for (int i = 0; i < decimales; i++)
                factor *= 10m;
            return decimal.Truncate(value.Value * factor) / factor;
        }

        public static decimal? TruncateDecimal(this decimal value, byte decimales) => TruncateDecimal((decimal?)value, decimales);

        /// <summary>The amount as a SQL literal with a decimal point; null as NULL.</summary>
        public static string ToDecimalStringSql(this decimal? value) => Funciones.DecimalSqlServer(value);

        public static string DecimalSqlServer(this decimal? value) => Funciones.DecimalSqlServer(value);

        public static short ToShort(this short? value) => value ?? 0;
        public static short ToShort(this short value) => value;
        public static short ToShort(this object value)
            => value == null || value is DBNull || (value is string s && string.IsNullOrWhiteSpace(s)) ? (short)0 : Convert.ToInt16(value, CultureInfo.CurrentCulture);

        public static short? ToShortNullable(this int? value) => value.HasValue ? (short?)Convert.ToInt16(value.Value) : null;

        public static int? ToIntNullable(this string value)
            => int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out int n) ? n : (int?)null;

        public static long? ToLongNullable(this string value)
            => long.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out long n) ? n : (long?)null;

        /// <summary>The value as a decimal; null, DBNull or text that is no number give null.</summary>
        public static decimal? ToDecimalNullable(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return null;
                case string s:
                    return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? d : (decimal?)null;
                default:
                    return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
        }

        public static decimal? ToDecimalNullable(this string value) => ToDecimalNullable((object)value);
        public static decimal? ToDecimalNullable(this int? value) => value;
        public static decimal? ToDecimalNullable(this decimal value) => value;

        public static DateTime? ToDateTimeNullable(this DateTime? value) => value;

        /// <summary>The value as a date; null, DBNull, SQL null or text that is no date give null.</summary>
        public static DateTime? ToDateTimeNullable(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return null;
                case DateTime d:
                    return d;
                case SqlDateTime s:
                    return s.IsNull ? (DateTime?)null : s.Value;
                case string t:
                    return DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime f) ? f : (DateTime?)null;
                default:
                    return Convert.ToDateTime(value, CultureInfo.CurrentCulture);
            }
        }

        public static DateTime ToDateTimeHoraMaxima(this DateTime? value) => Funciones.FechaConHoraMaxima(value.ToDateTime());
        public static DateTime ToDateTimeHoraMaxima(this SqlDateTime value) => Funciones.FechaConHoraMaxima(value.IsNull ? DateTime.MinValue : value.Value);
        public static DateTime ToDateTimeHoraMinima(this DateTime value) => Funciones.FechaConHoraMinima(value);
        public static DateTime ToDateTimeHoraMinima(this DateTime? value) => Funciones.FechaConHoraMinima(value.ToDateTime());

        public static string GetDescripcionMes(this int mes) => EnumColecciones.GetDescripcionMes(mes);

        public static DateTime PrimerDiaMes(this DateTime value) => new DateTime(value.Year, value.Month, 1);
        public static DateTime UltimoDiaMes(this DateTime value) => new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));

        /// <summary>True when the whole text reads as a number.</summary>
        /// <summary>A time of day written as text ("HH:mm" or "HH:mm:ss"); empty or unreadable text gives zero.</summary>
        public static TimeSpan ToTimeSpan(this string value)
            => TimeSpan.TryParse(value, CultureInfo.InvariantCulture, out TimeSpan t) ? t : TimeSpan.Zero;

        public static bool IsNumeric(this string value)
            => !string.IsNullOrWhiteSpace(value) && decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out _);

        /// <summary>The last n characters (the whole text when shorter); null stays null.</summary>
        public static string Right(this string value, int n)
            => value == null || value.Length <= n ? value : value.Substring(value.Length - n);

        /// <summary>The first n characters (the whole text when shorter); null stays null.</summary>
        public static string Left(this string value, int n)
            => value == null || value.Length <= n ? value : value.Substring(0, Math.Max(n, 0));

        /// <summary>True when the text contains any of the texts of the list.</summary>
        public static bool ContieneAlgunStringDeLaLista(this string texto, IEnumerable<string> lista)
            => texto != null && lista != null && lista.Any(x => !string.IsNullOrEmpty(x) && texto.Contains(x));

        /// <summary>
        /// Condition on series and number of the documents of the list: " WHERE (T.S='A' AND T.N=1) OR …"
        /// (" AND (…)" with where false), on table tabla when given. An empty list gives an empty text.
        /// </summary>
        public static string GetAggregateListSql(this IEnumerable<SerieNumero> list, bool where, string nameCampoSerie, string nameCampoNumero, string tabla = null)
        {
            string prefijo = string.IsNullOrEmpty(tabla) ? "" : tabla + ".";
            var condiciones = (list ?? Enumerable.Empty<SerieNumero>())
                .Select(x => "(" + prefijo + nameCampoSerie + "=" + Funciones.ValorSql(x.Serie) + " AND " + prefijo + nameCampoNumero + "=" + x.Numero.ToString(CultureInfo.InvariantCulture) + ")")
                .ToList();
            if (condiciones.Count == 0)
                return string.Empty;
            return (where ? " WHERE (" : " AND (") + string.Join(" OR ", condiciones) + ")";
        }

        /// <summary>The objects as a table: one column a public readable property (nullable types as their underlying type), one row an object.</summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> list, string nombre = null)
        {
            var propiedades = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            var table = new DataTable(nombre ?? typeof(T).Name);
            foreach (var p in propiedades)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (T item in list ?? Enumerable.Empty<T>())
                table.Rows.Add(propiedades.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>A data set holding the list as its only table.</summary>
        public static DataSet ToDataSet<T>(this IEnumerable<T> list)
        {
            var ds = new DataSet();
            ds.Tables.Add(list.ToDataTable());
            return ds;
        }

        /// <summary>The rows of the table as objects of T, each column copied to the property of its name.</summary>
        public static List<T> ToList<T>(this DataTable table) where T : new()
        {
            var propiedades = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite).ToList();
            var lista = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                var item = new T();
                foreach (var p in propiedades)
                {
                    if (!table.Columns.Contains(p.Name) || row[p.Name] is DBNull)
                        continue;
                    Type destino = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    object valor = row[p.Name];
                    p.SetValue(item, destino.IsEnum ? Enum.ToObject(destino, valor) : Convert.ChangeType(valor, destino, CultureInfo.InvariantCulture));
                }
                lista.Add(item);
            }
            return lista;
        }
    }
}
