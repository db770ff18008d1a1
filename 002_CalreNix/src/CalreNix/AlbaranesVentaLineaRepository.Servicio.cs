/*
 * Builds a query over the sales delivery-note lines that name a farm, adding date, article and
 * client filters as bound SQL parameters. RepositorioServicio.DataSetConsulta runs the query, and
 * the first table is renamed for the caller. Lista creates one parameter per list value and
 * returns the IN list.
 */
using Globales;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of AlbaranesVentaLineaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class AlbaranesVentaLineaRepository
    {
        /// <summary>
        /// The sales delivery note lines that name a farm (Id_finca), with the farm's description,
        /// between the condition's dates and of its articles and clients when given: table AlbaranesVentaLineas.
        /// </summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            List<SqlParameter> parametros = new List<SqlParameter>();
            string sql = @"SELECT L.*, F.Descripcion AS Finca_descripcion
FROM AlbaranesVentaLineas L LEFT OUTER JOIN Fincas F ON F.Id_finca = L.Id_finca
WHERE L.Id_finca IS NOT NULL";
            // Both dates are inclusive bounds, and each is added only when it has a value.
            if (condicion.FechaInicio.HasValue) { sql += " AND L.Fecha >= @fechaInicio"; parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(condicion.FechaInicio.Value))); }
            if (condicion.FechaFin.HasValue) { sql += " AND L.Fecha <= @fechaFin"; parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(condicion.FechaFin.Value))); }
            // An empty list adds no filter.
            if (condicion.ListArticulos.Any()) sql += " AND L.Fk_articulo IN " + Lista(condicion.ListArticulos, "articulo", parametros);
            if (condicion.ListClientes.Any()) sql += " AND L.Codigo_cliente IN " + Lista(condicion.ListClientes, "cliente", parametros);
            sql += " ORDER BY L.Fecha, L.Serie, L.Numero, L.Linea";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            // Only the first table of the result is renamed.
            ds.Tables[0].TableName = "AlbaranesVentaLineas";
            return ds;
        }

        private static string Lista(List<string> valores, string prefijo, List<SqlParameter> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (string valor in valores)
            {
                string nombre = "@" + prefijo + parametros.Count;
                parametros.Add(new SqlParameter(nombre, valor));
                nombres.Add(nombre);
            }
            // For the example above this gives "(@articulo2,@articulo3)".
            return "(" + string.Join(",", nombres) + ")";
        }
    }
}
