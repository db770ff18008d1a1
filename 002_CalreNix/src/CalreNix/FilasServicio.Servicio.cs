using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

// Helpers of the production, bill of materials, pallet and marking members the service (005) calls.
namespace CalreNix
{
    internal static class FilasServicio
    {
        /// <summary>The rows of the table as T: each column fills the writable property of its name, when T has one.</summary>
        public static List<T> ALista<T>(DataTable tabla) where T : new()
        {
            var resultado = new List<T>();
            if (tabla == null) return resultado;
            var propiedades = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite)
                .ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            foreach (DataRow fila in tabla.Rows)
            {
                T item = new T();
                foreach (DataColumn columna in tabla.Columns)
                {
                    PropertyInfo propiedad;
                    if (fila.IsNull(columna) || !propiedades.TryGetValue(columna.ColumnName, out propiedad)) continue;
                    Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
                    object valor = fila[columna];
                    propiedad.SetValue(item, tipo.IsInstanceOfType(valor) ? valor : Convert.ChangeType(valor, tipo), null);
                }
                resultado.Add(item);
            }
            return resultado;
        }

        /// <summary>The rows of a query whose values go as parameters, as T.</summary>
        public static List<T> Consulta<T>(VariablesServicio variables, string sql, params SqlParameter[] parametros) where T : new()
        {
            DataSet ds = RepositorioServicio.DataSetConsulta(variables, sql, parametros);
            return ds.Tables.Count == 0 ? new List<T>() : ALista<T>(ds.Tables[0]);
        }

        /// <summary>
        /// The filter of a list of production conditions: each condition (dates on the date column,
        /// series on the series column) is one group, and the groups are joined with OR. The values
        /// go as parameters added to the list.
        /// </summary>
        public static string FiltroProduccion(List<ProduccionCondicion> condiciones, string columnaFecha, string columnaSerie, List<SqlParameter> parametros)
        {
            var grupos = new List<string>();
            foreach (ProduccionCondicion condicion in condiciones ?? new List<ProduccionCondicion>())
            {
                var partes = new List<string>();
                int n = parametros.Count;
                if (condicion.FechaInicio.HasValue)
                {
                    partes.Add(columnaFecha + ">=@p" + n);
                    parametros.Add(new SqlParameter("@p" + n++, Funciones.FechaConHoraMinima(condicion.FechaInicio.Value)));
                }
                if (condicion.FechaFin.HasValue)
                {
                    partes.Add(columnaFecha + "<=@p" + n);
                    parametros.Add(new SqlParameter("@p" + n++, Funciones.FechaConHoraMaxima(condicion.FechaFin.Value)));
                }
                if (condicion.ListSeries != null && condicion.ListSeries.Any())
                {
                    var nombres = new List<string>();
                    foreach (string serie in condicion.ListSeries)
                    {
                        nombres.Add("@p" + n);
                        parametros.Add(new SqlParameter("@p" + n++, serie));
                    }
                    partes.Add(columnaSerie + " IN (" + string.Join(",", nombres) + ")");
                }
                grupos.Add(partes.Any() ? "(" + string.Join(" AND ", partes) + ")" : "(1=1)");
            }
            return grupos.Any() ? " AND (" + string.Join(" OR ", grupos) + ")" : string.Empty;
        }

        /// <summary>
        /// The filter of a condition: dates on the date column, centres (Centro and ListCentros) on
        /// the centre column, articles on the article column, documents (ListaSerieNumero) on the
        /// series and number columns; a column not given is not filtered. The values go as parameters.
        /// </summary>
        public static string FiltroCondicion(Condicion condicion, List<SqlParameter> parametros, string columnaFecha,
            string columnaCentro = null, string columnaArticulo = null, string columnaSerie = null, string columnaNumero = null)
        {
            string sql = string.Empty;
            if (condicion == null) return sql;
            if (condicion.FechaInicio.HasValue)
            {
                sql += " AND " + columnaFecha + ">=@p" + parametros.Count;
                parametros.Add(new SqlParameter("@p" + parametros.Count, Funciones.FechaConHoraMinima(condicion.FechaInicio.Value)));
            }
            if (condicion.FechaFin.HasValue)
            {
                sql += " AND " + columnaFecha + "<=@p" + parametros.Count;
                parametros.Add(new SqlParameter("@p" + parametros.Count, Funciones.FechaConHoraMaxima(condicion.FechaFin.Value)));
            }
            if (columnaCentro != null)
            {
                var centros = condicion.ListCentros.ToList();
                if (condicion.Centro.HasValue) centros.Add(condicion.Centro.Value);
                if (centros.Any()) sql += " AND " + columnaCentro + " IN (" + ListaIn(centros.Distinct(), parametros) + ")";
            }
            if (columnaArticulo != null && condicion.ListArticulos.Any())
                sql += " AND " + columnaArticulo + " IN (" + ListaIn(condicion.ListArticulos, parametros) + ")";
            if (columnaSerie != null && condicion.ListaSerieNumero.Any())
            {
                var documentos = new List<string>();
                foreach (SerieNumero documento in condicion.ListaSerieNumero)
                    documentos.Add("(" + columnaSerie + "=" + ListaIn(new[] { documento.Serie }, parametros) + " AND " + columnaNumero + "=" + ListaIn(new[] { documento.Numero }, parametros) + ")");
                sql += " AND (" + string.Join(" OR ", documentos) + ")";
            }
            return sql;
        }

        /// <summary>The IN list of the values, each as a parameter added to the list.</summary>
        public static string ListaIn<T>(IEnumerable<T> valores, List<SqlParameter> parametros)
        {
            var nombres = new List<string>();
            foreach (T valor in valores)
            {
                string nombre = "@p" + parametros.Count;
                nombres.Add(nombre);
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
            }
            return nombres.Any() ? string.Join(",", nombres) : "NULL";
        }

        /// <summary>The answer of a failed operation: its message (and the inner one) and the exception.</summary>
        public static ObjGlobal Error(ObjGlobal resultado, Exception ex)
        {
            resultado.Estado = false;
            resultado.Mensaje = ex.Message + ((ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : "\r" + ex.InnerException.Message);
            resultado.AddException(ex);
            return resultado;
        }

        /// <summary>The dataset of a query as the answer of an operation.</summary>
        public static ObjGlobal DataSetGlobal(VariablesServicio variables, string nombreTabla, string sql, params SqlParameter[] parametros)
        {
            var resultado = new ObjGlobal();
            try
            {
                DataSet ds = RepositorioServicio.DataSetConsulta(variables, sql, parametros);
                if (ds.Tables.Count > 0) ds.Tables[0].TableName = nombreTabla;
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                Error(resultado, ex);
            }
            return resultado;
        }
    }
}
