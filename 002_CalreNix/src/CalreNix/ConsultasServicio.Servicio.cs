using Globales;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

// Helper of the report datasets (GetDataset*) of the repositories the service (005) calls.
namespace CalreNix
{
    /// <summary>
    /// A SELECT over a view with the filters added as parameters (@p0, @p1, ...), run on the
    /// classic connection into a dataset whose first table gets the name given.
    /// </summary>
    internal sealed class ConsultaServicio
    {
        private readonly StringBuilder sql;
        private readonly List<SqlParameter> parametros = new List<SqlParameter>();

        public ConsultaServicio(string select)
        {
            sql = new StringBuilder(select);
            sql.Append(" WHERE 1=1");
        }

        /// <summary>New parameter of the value (DBNull for null); returns its name.</summary>
        public string Parametro(object valor)
        {
            string nombre = "@p" + parametros.Count;
            parametros.Add(new SqlParameter(nombre, valor ?? DBNull.Value));
            return nombre;
        }

        /// <summary>Adds " AND " + the condition, where {0} stands for the parameter of the value.</summary>
        public ConsultaServicio Y(string condicion, object valor)
        {
            sql.Append(" AND ").Append(string.Format(condicion, Parametro(valor)));
            return this;
        }

        /// <summary>Adds " AND " + the condition as written (no values).</summary>
        public ConsultaServicio Y(string condicion)
        {
            sql.Append(" AND ").Append(condicion);
            return this;
        }

        /// <summary>Adds " AND columna IN (...)" with one parameter a value; nothing when the list is empty.</summary>
        public ConsultaServicio En(string columna, IEnumerable valores)
        {
            if (valores == null) return this;
            List<string> nombres = valores.Cast<object>().Select(Parametro).ToList();
            if (nombres.Count > 0)
                sql.Append(" AND ").Append(columna).Append(" IN (").Append(string.Join(",", nombres)).Append(")");
            return this;
        }

        public ConsultaServicio Orden(string orden)
        {
            sql.Append(" ORDER BY ").Append(orden);
            return this;
        }

        public string Sql => sql.ToString();

        public SqlParameter[] Parametros => parametros.ToArray();

        public DataSet DataSet(VariablesServicio variables, string nombreTabla)
        {
            DataSet ds = RepositorioServicio.DataSetConsulta(variables, Sql, Parametros);
            if (ds.Tables.Count > 0)
                ds.Tables[0].TableName = nombreTabla;
            return ds;
        }

        /// <summary>Filters of the date range of a condition on the column (from the start of the first day to the end of the last).</summary>
        public ConsultaServicio Fechas(string columna, DateTime? desde, DateTime? hasta)
        {
            if (desde.HasValue) Y(columna + ">={0}", desde.Value.Date);
            if (hasta.HasValue) Y(columna + "<{0}", hasta.Value.Date.AddDays(1));
            return this;
        }
            /// <summary>
        /// General search over a view or table: the rows where every word of texto is found in one
        /// of its columns (text columns by LIKE, numeric columns by equality when the word is a
        /// number, date columns by their dd/mm/yyyy text), and'ed with sqlAnd as written. The
        /// columns are read from the catalog (syscolumns), as DataManager.TornaDataSetBusquedaGeneral does.
        /// </summary>
        public static DataTable BusquedaGeneral(VariablesServicio variables, string vista, string texto, string sqlAnd)
        {
            DataTable columnas = RepositorioServicio.DataSetConsulta(variables,
                "SELECT syscolumns.name, syscolumns.xtype FROM syscolumns INNER JOIN sysobjects ON sysobjects.id = syscolumns.id WHERE sysobjects.name = @NombreTabla ORDER BY colid",
                new SqlParameter("@NombreTabla", vista)).Tables[0];
            ConsultaServicio consulta = new ConsultaServicio("SELECT * FROM " + vista);
            foreach (string trozo in (texto ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                decimal numero;
                bool esNumero = decimal.TryParse(trozo, out numero);
                string like = consulta.Parametro("%" + trozo + "%");
                string igual = esNumero ? consulta.Parametro(numero) : null;
                List<string> condiciones = new List<string>();
                foreach (DataRow fila in columnas.Rows)
                {
                    string columna = "[" + fila["name"] + "]";
                    switch (fila["xtype"].ToString())
                    {
                        case "167": case "175": case "231": case "239":
                            condiciones.Add(columna + " LIKE " + like);
                            break;
                        case "48": case "52": case "56": case "127": case "106": case "108":
                            if (esNumero) condiciones.Add(columna + " = " + igual);
                            break;
                        case "40": case "61":
                            condiciones.Add("CONVERT(varchar," + columna + ",103) LIKE " + like);
                            break;
                    }
                }
                consulta.Y("(" + (condiciones.Count == 0 ? "1=0" : string.Join(" OR ", condiciones)) + ")");
            }
            if (!string.IsNullOrWhiteSpace(sqlAnd))
                consulta.Y(sqlAnd);
            return consulta.DataSet(variables, vista).Tables[0];
        }
    }
}
