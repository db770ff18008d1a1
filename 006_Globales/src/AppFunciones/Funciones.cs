using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace AppFunciones
{
    /// <summary>
    /// Shared helpers of both programs: date bounds, SQL literals and fragments, null-safe values.
    /// The same class serves as Globales.Funciones (002/005) and, in program 1, under the names
    /// SolrelorFunciones.Funciones and ZaldeVel.AppFunciones.Funciones (derived classes).
    /// Not static so that those names can derive from it; other files may add members (partial).
    /// SQL literals use the unseparated format 'yyyyMMdd HH:mm:ss.fff', which SQL Server reads
    /// the same way whatever the session language or DATEFORMAT.
    /// </summary>
    public partial class Funciones
    {
        /// <summary>Last instant a SQL Server datetime holds for a day (its precision is 1/300 s).</summary>
        private const string HoraMaximaSql = "23:59:59.997";

        /// <summary>
        /// True when the value is a date SQL Server can store (1753-01-01 to 9999-12-31): a
        /// DateTime, a non-null SqlDateTime or a text that reads as a date. Null, DBNull,
        /// DateTime.MinValue and empty text are no date.
        /// </summary>
        public static bool IsDate(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return false;
                case DateTime d:
                    return EsFechaSqlServer(d);
                case SqlDateTime s:
                    return !s.IsNull;
                case string str:
                    return DateTime.TryParse(str, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime r) && EsFechaSqlServer(r);
                default:
                    return false;
            }
        }

        internal static bool EsFechaSqlServer(DateTime d) => d >= SqlDateTime.MinValue.Value && d <= SqlDateTime.MaxValue.Value;

        /// <summary>Date and time as a SQL literal: '20240131 14:05:09.120'.</summary>
        public static string DTSqlServer(DateTime fecha) => "'" + fecha.ToString("yyyyMMdd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";

        /// <summary>As DTSqlServer; a null date gives NULL.</summary>
        public static string DTSqlServer(DateTime? fecha) => fecha.HasValue ? DTSqlServer(fecha.Value) : "NULL";

        /// <summary>The first instant of the day as a SQL literal: '20240131 00:00:00'.</summary>
        public static string DTSqlServerHoraMin(DateTime fecha) => "'" + fecha.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + " 00:00:00'";

        public static string DTSqlServerHoraMin(DateTime? fecha) => fecha.HasValue ? DTSqlServerHoraMin(fecha.Value) : "NULL";

        /// <summary>The last instant of the day as a SQL literal: '20240131 23:59:59.997'.</summary>
        public static string DTSqlServerHoraMax(DateTime fecha) => "'" + fecha.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + " " + HoraMaximaSql + "'";

        public static string DTSqlServerHoraMax(DateTime? fecha) => fecha.HasValue ? DTSqlServerHoraMax(fecha.Value) : "NULL";

        /// <summary>The date alone as a SQL literal: '20240131'.</summary>
        public static string DateOnlySqlServer(DateTime fecha) => "'" + fecha.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";

        /// <summary>A decimal as a SQL number with a point (1234.5); null gives NULL.</summary>
        public static string DecimalSqlServer(decimal? valor) => valor.HasValue ? valor.Value.ToString(CultureInfo.InvariantCulture) : "NULL";

        /// <summary>The day at 00:00:00.</summary>
        public static DateTime FechaConHoraMinima(DateTime fecha) => fecha.Date;

        public static DateTime? FechaConHoraMinima(DateTime? fecha) => fecha?.Date;

        /// <summary>
        /// The day at 23:59:59.997, the last instant a SQL Server datetime holds, so that the
        /// value still falls on that day when sent to the database.
        /// </summary>
        public static DateTime FechaConHoraMaxima(DateTime fecha) => fecha.Date.AddDays(1).AddMilliseconds(-3);

        public static DateTime? FechaConHoraMaxima(DateTime? fecha) => fecha.HasValue ? FechaConHoraMaxima(fecha.Value) : (DateTime?)null;

        /// <summary>
        /// The values of a list as a SQL list: ('A','B''C',3). With parentesis false the
        /// parentheses are left out, for callers that write them. Text, dates and Guids are
        /// quoted (quotes doubled), numbers written with a point, null as NULL. With sinComillas
        /// the values are joined by commas as they are (A,B), a single text for a procedure
        /// parameter. An empty list gives (NULL), which matches nothing, or an empty text with
        /// sinComillas.
        /// </summary>
        public static string GetAggregateListSql<T>(IEnumerable<T> list, bool parentesis = true, bool sinComillas = false)
        {
            List<T> valores = list?.ToList() ?? new List<T>();
            if (sinComillas)
                return string.Join(",", valores.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
            string lista = valores.Count == 0 ? "NULL" : string.Join(",", valores.Select(v => ValorSql(v)));
            return parentesis ? "(" + lista + ")" : lista;
        }

        /// <summary>
        /// A condition of the list on one column: " AND ( T.C ='A' OR  T.C ='B')". An empty list
        /// gives an empty text.
        /// </summary>
        public static string SqlAndOr<T>(IEnumerable<T> list, string tabla, string campo)
        {
            StringBuilder sql = new StringBuilder();
            foreach (T valor in list ?? Enumerable.Empty<T>())
                sql.Append(sql.Length == 0 ? " AND ( " : " OR  ").Append(tabla).Append('.').Append(campo).Append(" =").Append(ValorSql(valor));
            if (sql.Length > 0)
                sql.Append(')');
            return sql.ToString();
        }

        /// <summary>One value as a SQL literal.</summary>
        internal static string ValorSql(object valor)
        {
            switch (valor)
            {
                case null:
                case DBNull _:
                    return "NULL";
                case bool b:
                    return b ? "1" : "0";
                case DateTime d:
                    return DTSqlServer(d);
                case byte _:
                case sbyte _:
                case short _:
                case ushort _:
                case int _:
                case uint _:
                case long _:
                case ulong _:
                case decimal _:
                case double _:
                case float _:
                    return Convert.ToString(valor, CultureInfo.InvariantCulture);
                case Enum e:
                    return Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                default:
                    return "'" + Convert.ToString(valor, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }
        }

        /// <summary>A null amount counts as 0.</summary>
        public static decimal Valida(decimal? valor) => valor ?? decimal.Zero;

        /// <summary>A null number counts as 0.</summary>
        public static int Valida(int? valor) => valor ?? 0;

        /// <summary>A null flag counts as false.</summary>
        public static bool Valida(bool? valor) => valor ?? false;

        /// <summary>Cuts an amount to two decimals without rounding: 24.687 gives 24.68; null gives 0.</summary>
        public static decimal Truncar2decimales(decimal? valor) => valor.HasValue ? Math.Truncate(valor.Value * 100m) / 100m : decimal.Zero;

        /// <summary>A null text becomes an empty one.</summary>
        public static string NullOff(string valor) => valor ?? string.Empty;

        /// <summary>The last characters of a text, all of it when shorter; null gives an empty text.</summary>
        public static string Right(string valor, int longitud)
        {
            if (string.IsNullOrEmpty(valor) || longitud <= 0) return string.Empty;
            return valor.Length <= longitud ? valor : valor.Substring(valor.Length - longitud);
        }

        private static readonly (Regex Patron, string Texto)[] ErroresSql =
        {
            (new Regex(@"(?:duplicate key in object|clave duplicada en el objeto) '(?<obj>[^']+)'", RegexOptions.IgnoreCase),
                "Ya existe un registro con la misma clave en {0}."),
            (new Regex(@"DELETE[^""]*REFERENCE[^""]*""(?<obj>[^""]+)"".*?(?:table|tabla) ""(?<tabla>[^""]+)""", RegexOptions.IgnoreCase | RegexOptions.Singleline),
                "No se puede borrar el registro porque se usa en {1} ({0})."),
            (new Regex(@"FOREIGN KEY[^""]*""(?<obj>[^""]+)"".*?(?:table|tabla) ""(?<tabla>[^""]+)""", RegexOptions.IgnoreCase | RegexOptions.Singleline),
                "El valor indicado no existe en {1} ({0})."),
            (new Regex(@"(?:Cannot insert the value NULL into column|No se puede insertar el valor NULL en la columna) '(?<obj>[^']+)'[^']*'(?<tabla>[^']+)'", RegexOptions.IgnoreCase),
                "Falta el valor de {0} en {1}."),
            (new Regex(@"(?:would be truncated in table|se truncarían en la tabla) '(?<tabla>[^']+)'[^']*'(?<obj>[^']+)'", RegexOptions.IgnoreCase),
                "Un texto es más largo de lo que admite el campo {0} de {1}."),
            (new Regex(@"would be truncated|se truncarían", RegexOptions.IgnoreCase),
                "Un texto es más largo de lo que admite su campo."),
            (new Regex(@"deadlock|interbloqueo", RegexOptions.IgnoreCase),
                "La base de datos estaba ocupada por otro proceso. Vuelva a intentarlo."),
        };

        /// <summary>
        /// A SQL Server error message made readable: duplicate keys, references that stop a
        /// delete or an insert, missing required values, texts too long and deadlocks get a short
        /// sentence naming the object; any other message comes back as it is.
        /// </summary>
        public static string ParseSqlError(string mensaje)
        {
            if (string.IsNullOrEmpty(mensaje)) return string.Empty;
            foreach (var (patron, texto) in ErroresSql)
            {
                Match m = patron.Match(mensaje);
                if (m.Success)
                    return string.Format(texto, m.Groups["obj"].Value, m.Groups["tabla"].Value);
            }
            return mensaje;
        }
    }
}
