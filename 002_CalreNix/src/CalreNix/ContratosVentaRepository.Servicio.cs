/*
 * Builds the daily sales-contract listing as one parameterised SQL query and returns its rows in
 * one named table. Each condition becomes a bracketed group of filters joined by AND, and the
 * groups are joined by OR. Parametro names each parameter from the running count of the shared
 * list, so names stay unique across all conditions.
 */
using BelteFen;
using Globales;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of ContratosVentaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class ContratosVentaRepository
    {
        /// <summary>
        /// Daily listing of sales contracts: the contract lines (ContratosVentaLineasDiario) that meet
        /// any of the conditions (dates, centre, series, clients, articles): table ContratosVentaLineasDiario.
        /// No condition gives an empty dataset.
        /// </summary>
        public DataSet GetDatasetDiario(List<FacturacionCondicion> condiciones)
        {
            condiciones = condiciones ?? new List<FacturacionCondicion>();
            // An empty or null list returns a dataset with no tables, so a caller must not read
            // Tables[0] from it.
            if (!condiciones.Any()) return new DataSet();
            List<SqlParameter> parametros = new List<SqlParameter>();
            List<string> filtros = new List<string>();
            foreach (FacturacionCondicion c in condiciones)
            {
                // Starting each group from 1=1 lets every filter be appended with " AND ". A
                // condition with no fields set matches every row, and because the groups are
                // OR'ed, so does the whole query.
                string f = "1=1";
                if (c.FechaInicio.HasValue) f += " AND REGS.Fecha >= " + Parametro("fechaInicio", Funciones.FechaConHoraMinima(c.FechaInicio.Value), parametros);
                if (c.FechaFin.HasValue) f += " AND REGS.Fecha <= " + Parametro("fechaFin", Funciones.FechaConHoraMaxima(c.FechaFin.Value), parametros);
                if (c.Centro.HasValue) f += " AND REGS.Fk_centro = " + Parametro("centro", c.Centro.Value, parametros);
                // Example: with both dates already set (two parameters), series A and B give
                // "REGS.Serie IN (@serie2,@serie3)".
                if (c.ListSeries != null && c.ListSeries.Any()) f += " AND REGS.Serie IN (" + string.Join(",", c.ListSeries.Select(x => Parametro("serie", x, parametros))) + ")";
                if (c.ListClientes != null && c.ListClientes.Any()) f += " AND REGS.codigo_cliente IN (" + string.Join(",", c.ListClientes.Select(x => Parametro("cliente", x, parametros))) + ")";
                if (c.ListArticulos != null && c.ListArticulos.Any()) f += " AND REGS.Fk_articulo IN (" + string.Join(",", c.ListArticulos.Select(x => Parametro("articulo", x, parametros))) + ")";
                filtros.Add("(" + f + ")");
            }
            string sql = "SELECT REGS.* FROM ContratosVentaLineasDiario AS REGS WHERE " + string.Join(" OR ", filtros) + " ORDER BY REGS.Fecha, REGS.Serie, REGS.Numero, REGS.Linea";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "ContratosVentaLineasDiario";
            return ds;
        }

        private static string Parametro(string prefijo, object valor, List<SqlParameter> parametros)
        {
            // The number comes from the list count, so the names run fechaInicio0, fechaFin1,
            // centro2 and so on. The prefix is only for reading; uniqueness comes from the count.
            string nombre = "@" + prefijo + parametros.Count;
            parametros.Add(new SqlParameter(nombre, valor));
            return nombre;
        }
    }
}
