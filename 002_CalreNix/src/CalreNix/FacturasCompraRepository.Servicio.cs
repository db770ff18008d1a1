/*
 * Runs the purchase queries over the FacturasCompra view and related tables as parameterised SQL.
 * ConsultasCompraServicio builds the shared WHERE text. FiltroCondicion appends one AND clause for
 * each condition field that is set. Lista names each value's parameter after the running size of
 * the parameter list, so repeated calls on one list never collide. The invoice queries start from
 * WHERE 1=1, append that text, and either return a named DataSet table or pass through
 * TablaEnObjGlobal, which wraps the first table or the error in an ObjGlobal. The order line and
 * previous order reads are plain LINQ over their ObjectSet.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of FacturasCompraRepository (the FacturasCompra view), Fac_compra_lineasRepository,
// PedidosCompraLineaRepository, Ped_compra_previoRepository and V_PrevisionesLineasRepository
// that the service (005) calls.
namespace CalreNix
{
    /// <summary>Conditions and result tables of the purchase queries.</summary>
    internal static class ConsultasCompraServicio
    {
        /// <summary>The condition over the FacturasCompra view (alias F): dates, centres, companies, suppliers, articles, documents.</summary>
        public static string FiltroCondicion(Condicion condicion, List<SqlParameter> parametros)
        {
            // Every clause starts with AND, so the caller must place the text after a WHERE that
            // already holds a condition such as 1=1.
            string sql = "";
            if (condicion.FechaInicio.HasValue) { sql += " AND F.Fecha_hora >= @fechaInicio"; parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(condicion.FechaInicio.Value))); }
            if (condicion.FechaFin.HasValue) { sql += " AND F.Fecha_hora <= @fechaFin"; parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(condicion.FechaFin.Value))); }
            // Centro and ListCentros are independent: when both are set, the invoice must match
            // both.
            if (condicion.Centro.HasValue) { sql += " AND F.Fk_centro = @centro"; parametros.Add(new SqlParameter("@centro", condicion.Centro.Value)); }
            // The lists must not be null, since Any() throws on null. An empty list adds no
            // clause, which keeps Lista from producing empty parentheses.
            if (condicion.ListCentros.Any()) sql += " AND F.Fk_centro IN " + Lista(condicion.ListCentros, "centro", parametros);
            if (condicion.ListEmpresas.Any()) sql += " AND F.Fk_empresa IN " + Lista(condicion.ListEmpresas, "empresa", parametros);
            if (condicion.ListClientes.Any()) sql += " AND F.Codigo_persona IN " + Lista(condicion.ListClientes, "persona", parametros);
            // EXISTS keeps one row per invoice even when several of its lines hold the listed
            // articles.
            if (condicion.ListArticulos.Any())
                sql += " AND EXISTS (SELECT 1 FROM Fac_compra_lineas LA WITH(NOLOCK) WHERE LA.Serie = F.Serie AND LA.Numero = F.Numero AND LA.Fk_articulo IN "
                    + Lista(condicion.ListArticulos, "articulo", parametros) + ")";
            // Series and number are compared as one text: series A with number 15 becomes "A/15"
            // on both sides.
            if (condicion.ListaSerieNumero.Any())
                sql += " AND F.Serie + '/' + CAST(F.Numero AS varchar(30)) IN " + Lista(condicion.ListaSerieNumero.Select(x => x.Serie + "/" + x.Numero), "sn", parametros);
            return sql;
        }

        /// <summary>
        /// Values go in as SqlParameter objects, and only their generated names enter the SQL text,
        /// in the order of the values.
        /// </summary>
        public static string Lista<T>(IEnumerable<T> valores, string prefijo, List<SqlParameter> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (T valor in valores)
            {
                // Example: with @fechaInicio and @fechaFin already added, centres 3 and 7 become
                // @centro2 and @centro3, giving "(@centro2,@centro3)".
                string nombre = "@" + prefijo + parametros.Count;
                parametros.Add(new SqlParameter(nombre, valor));
                nombres.Add(nombre);
            }
            return "(" + string.Join(",", nombres) + ")";
        }

        /// <summary>The first table of the query, named, in an ObjGlobal; the error in it when the query fails.</summary>
        public static ObjGlobal TablaEnObjGlobal(VariablesServicio variables, string sql, List<SqlParameter> parametros, string nombreTabla)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Only the first table is kept; a failed query, or a result without tables, ends
                // up in the catch.
                DataTable tabla = RepositorioServicio.DataSetConsulta(variables, sql, parametros.ToArray()).Tables[0];
                tabla.TableName = nombreTabla;
                resultado.Serializa(tabla);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // Here the inner and outer messages are joined with a dash, unlike the carriage
                // return used by the invoice repository.
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }

    public partial class FacturasCompraRepository
    {
        /// <summary>The invoices of the condition (FacturasCompra view): table FacturasCompra.</summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // The series and number keys break ties between invoices with the same date and time.
            string sql = "SELECT F.* FROM FacturasCompra F WITH(NOLOCK) WHERE 1=1" + ConsultasCompraServicio.FiltroCondicion(condicion, parametros) + " ORDER BY F.Fecha_hora, F.Serie, F.Numero";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            // Tables[0] is renamed so that callers can address the result as FacturasCompra.
            ds.Tables[0].TableName = "FacturasCompra";
            return ds;
        }

        /// <summary>
        /// The sums of the amounts of the condition's invoices (gross, base, VAT, surcharge,
        /// withholding and total): one row, table Importes.
        /// </summary>
        public ObjGlobal GetImportes(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // The aggregate always returns one row. With no matching invoices the count is 0 and
            // each SUM is NULL, since ISNULL only replaces NULL values inside rows that exist.
            string sql = @"SELECT COUNT(*) AS Numero_facturas, SUM(ISNULL(F.Importe_bruto,0)) AS Importe_bruto, SUM(ISNULL(F.Importe_base,0)) AS Importe_base,
SUM(ISNULL(F.Importe_iva,0)) AS Importe_iva, SUM(ISNULL(F.Importe_recargo,0)) AS Importe_recargo, SUM(ISNULL(F.Importe_irpf,0)) AS Importe_irpf,
SUM(ISNULL(F.Total_factura,0)) AS Total_factura
FROM FacturasCompra F WITH(NOLOCK) WHERE 1=1" + ConsultasCompraServicio.FiltroCondicion(condicion, parametros);
            // Errors come back inside the ObjGlobal with Estado false rather than as exceptions.
            return ConsultasCompraServicio.TablaEnObjGlobal(variablesConexion, sql, parametros, "Importes");
        }

        /// <summary>
        /// The condition's invoice lines summed by supplier and article (quantity, packages, base
        /// and net amounts): table PersonaArticuloImportesCantidad.
        /// </summary>
        public ObjGlobal GetPersonaArticuloImportesCantidad(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // MAX picks one description per article, so a description that changes between lines
            // does not split the group. Grouping also by Nombre_cliente gives one row per name if
            // a supplier's name differs between invoices.
            string sql = @"SELECT F.Codigo_persona, F.Nombre_cliente, L.Fk_articulo, MAX(L.Articulo_descripcion) AS Articulo_descripcion,
SUM(ISNULL(L.Cantidad,0)) AS Cantidad, SUM(ISNULL(L.Bultos,0)) AS Bultos, SUM(ISNULL(L.Importe_base,0)) AS Importe_base, SUM(ISNULL(L.Importe_neto,0)) AS Importe_neto
FROM Fac_compra_lineas L WITH(NOLOCK)
INNER JOIN FacturasCompra F WITH(NOLOCK) ON F.Serie = L.Serie AND F.Numero = L.Numero
WHERE 1=1" + ConsultasCompraServicio.FiltroCondicion(condicion, parametros) + @"
GROUP BY F.Codigo_persona, F.Nombre_cliente, L.Fk_articulo
ORDER BY F.Codigo_persona, L.Fk_articulo";
            return ConsultasCompraServicio.TablaEnObjGlobal(variablesConexion, sql, parametros, "PersonaArticuloImportesCantidad");
        }

        /// <summary>
        /// The condition's invoice lines summed by article group (the article's usual group),
        /// supplier and country: table GruposArticulosPersonasPais.
        /// </summary>
        public ObjGlobal FAC_COMPRA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // The subquery numbers each article's groups: the habitual inventory group first, then
            // by code. Joining on N = 1 keeps one group per article, so no line is counted twice;
            // articles without a grouping fall into a NULL group.
            string sql = @"SELECT G.Codigo AS Codigo_grupo, G.Descripcion AS Desc_grupo, F.Codigo_persona, F.Nombre_cliente, F.Pais,
SUM(ISNULL(L.Cantidad,0)) AS Cantidad, SUM(ISNULL(L.Bultos,0)) AS Bultos, SUM(ISNULL(L.Importe_base,0)) AS Importe_base, SUM(ISNULL(L.Importe_neto,0)) AS Importe_neto
FROM Fac_compra_lineas L WITH(NOLOCK)
INNER JOIN FacturasCompra F WITH(NOLOCK) ON F.Serie = L.Serie AND F.Numero = L.Numero
LEFT OUTER JOIN (SELECT Codigo_articulo, Codigo_grupo, ROW_NUMBER() OVER (PARTITION BY Codigo_articulo ORDER BY ISNULL(Grupo_habitual_inventarios,0) DESC, Codigo_grupo) AS N
            FROM Articulos_agrupaciones) AG ON AG.Codigo_articulo = L.Fk_articulo AND AG.N = 1
LEFT OUTER JOIN Articulos_grupos G WITH(NOLOCK) ON G.Codigo = AG.Codigo_grupo
WHERE 1=1" + ConsultasCompraServicio.FiltroCondicion(condicion, parametros) + @"
GROUP BY G.Codigo, G.Descripcion, F.Codigo_persona, F.Nombre_cliente, F.Pais
ORDER BY G.Codigo, F.Codigo_persona";
            return ConsultasCompraServicio.TablaEnObjGlobal(variablesConexion, sql, parametros, "GruposArticulosPersonasPais");
        }
    }

    public partial class Fac_compra_lineasRepository
    {
        /// <summary>
        /// The articles bought from the supplier in its invoices of the last NumberYears years,
        /// each with its total quantity and amounts: table ArticulosEstadistica.
        /// </summary>
        public ObjGlobal Fac_compra_GetArticulosEstadisticaByPersonaTotal(DTO_Estadistica_Filtro filtro)
        {
            // A null supplier becomes DBNull, and "= NULL" in SQL matches no row, so the table
            // comes back empty.
            var parametros = new List<SqlParameter>
            {
                new SqlParameter("@persona", (object)filtro.Codigo_persona ?? DBNull.Value),
                new SqlParameter("@desde", DateTime.Now.Date.AddYears(-filtro.NumberYears))
            };
            string sql = @"SELECT L.Fk_articulo, MAX(L.Articulo_descripcion) AS Articulo_descripcion,
SUM(ISNULL(L.Cantidad,0)) AS Cantidad, SUM(ISNULL(L.Bultos,0)) AS Bultos, SUM(ISNULL(L.Importe_base,0)) AS Importe_base, SUM(ISNULL(L.Importe_total_linea,0)) AS Importe_total
FROM Fac_compra_lineas L WITH(NOLOCK)
INNER JOIN Fac_compra F WITH(NOLOCK) ON F.Serie = L.Serie AND F.Numero = L.Numero
WHERE F.Codigo_persona = @persona AND F.Fecha_hora >= @desde
GROUP BY L.Fk_articulo
ORDER BY L.Fk_articulo";
            // As with the invoice queries, failures are caught into the answer by
            // TablaEnObjGlobal.
            return ConsultasCompraServicio.TablaEnObjGlobal(variablesConexion, sql, parametros, "ArticulosEstadistica");
        }
    }

    public partial class PedidosCompraLineaRepository
    {
        /// <summary>The supplier's order lines still pending (not associated to a delivery note), by date and order.</summary>
        public List<PedidosCompraLinea> GetLienasPendientesProveedor(string proveedor)
        {
            // Estado_asociado 0 marks a line as pending, and the ThenBy chain fixes the order of
            // lines that share a date.
            return ObjectSet.Where(x => x.Codigo_persona == proveedor && x.Estado_asociado == 0)
                .OrderBy(x => x.Fecha).ThenBy(x => x.Serie).ThenBy(x => x.Numero).ThenBy(x => x.Linea).ToList();
        }
    }

    public partial class Ped_compra_previoRepository
    {
        /// <summary>The previous purchase orders still pending (Estado 0), oldest first.</summary>
        public List<Ped_compra_previo> getPedPendientes()
        {
            return ObjectSet.Where(x => x.Estado == 0).OrderBy(x => x.Fecha_hora).ToList();
        }
    }

    public partial class V_PrevisionesLineasRepository
    {
        /// <summary>
        /// The sales forecast lines (Compra_venta 0) of the condition's dates, customers and
        /// articles: table V_PrevisionesLineas.
        /// </summary>
        public DataSet GetDatasetPrevisionesVentaLineasByCondiciones(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // Compra_venta=0 is always in the WHERE, so each optional filter below can start with
            // AND.
            string sql = "SELECT * FROM V_PrevisionesLineas WITH(NOLOCK) WHERE Compra_venta=0";
            if (condicion.FechaInicio.HasValue) { sql += " AND Fecha >= @fechaInicio"; parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(condicion.FechaInicio.Value))); }
            if (condicion.FechaFin.HasValue) { sql += " AND Fecha <= @fechaFin"; parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(condicion.FechaFin.Value))); }
            // Lista appends to the same parametros as the date filters, so its parameter names
            // continue after theirs.
            if (condicion.ListClientes.Any()) sql += " AND Codigo_cliente IN " + ConsultasCompraServicio.Lista(condicion.ListClientes, "cliente", parametros);
            if (condicion.ListArticulos.Any()) sql += " AND Fk_articulo IN " + ConsultasCompraServicio.Lista(condicion.ListArticulos, "articulo", parametros);
            sql += " ORDER BY Fecha, Serie, Numero";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "V_PrevisionesLineas";
            return ds;
        }
    }
}
