/*
 * Builds and runs read-only SQL queries over the FacturasVenta view, each narrowed by the same
 * filter taken from a Condicion. FiltroCondicion turns the condition into AND clauses and fills a
 * shared parameter list. Lista creates one uniquely named parameter per value for each IN list.
 * The public methods wrap that filter in their own SELECT, GROUP BY and ORDER BY. Then they either
 * return the DataSet directly or hand it to TablaEnObjGlobal, which names the table and packs it,
 * or the error, into an ObjGlobal.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of FacturasVentaRepository (the FacturasVenta view) that the service (005) calls.
namespace CalreNix
{
    public partial class FacturasVentaRepository
    {
        /// <summary>The invoices of the condition (FacturasVenta view): table FacturasVenta.</summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            // The list starts empty and FiltroCondicion fills it, so the query text and its
            // parameters are built together and must be passed together. "WHERE 1=1" lets every
            // filter clause begin with AND, and with an empty condition it returns every row.
            var parametros = new List<SqlParameter>();
            string sql = "SELECT F.* FROM FacturasVenta F WITH(NOLOCK) WHERE 1=1" + FiltroCondicion(condicion, parametros) + " ORDER BY F.Fecha_hora, F.Serie, F.Numero";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            // The table is renamed so callers can find it by name rather than by position.
            ds.Tables[0].TableName = "FacturasVenta";
            return ds;
        }

        /// <summary>
        /// The sums of the amounts of the condition's invoices (gross, base, VAT, surcharge,
        /// withholding and total): one row, table Importes.
        /// </summary>
        public ObjGlobal GetImportes(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // An aggregate without GROUP BY always yields one row. With no matching invoices,
            // Numero_facturas is 0 but the SUMs are NULL, because ISNULL only applies per row and
            // SUM over no rows is NULL.
            string sql = @"SELECT COUNT(*) AS Numero_facturas, SUM(ISNULL(F.Importe_bruto,0)) AS Importe_bruto, SUM(ISNULL(F.Importe_base,0)) AS Importe_base,
SUM(ISNULL(F.Importe_iva,0)) AS Importe_iva, SUM(ISNULL(F.Importe_recargo,0)) AS Importe_recargo, SUM(ISNULL(F.Importe_irpf,0)) AS Importe_irpf,
SUM(ISNULL(F.Total_factura,0)) AS Total_factura
FROM FacturasVenta F WITH(NOLOCK) WHERE 1=1" + FiltroCondicion(condicion, parametros);
            return TablaEnObjGlobal(sql, parametros, "Importes");
        }

        /// <summary>
        /// The other taxes (not VAT) of the condition's invoices summed by tax: table
        /// OtrosImpuestos with the tax, its description and the bases, quotas and totals.
        /// </summary>
        public ObjGlobal FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_AGRUPADO(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // The inner join keeps only tax rows of invoices that pass the filter. The left join
            // keeps taxes missing from Impuestos, which then have a NULL Desc_impuesto. Grouping
            // on both code and description gives one row per tax code.
            string sql = @"SELECT I.Codigo_impuesto, IM.Descripcion AS Desc_impuesto, SUM(ISNULL(I.Importe_base,0)) AS Importe_base,
SUM(ISNULL(I.Importe_iva,0)) AS Importe_iva, SUM(ISNULL(I.Importe_recargo,0)) AS Importe_recargo, SUM(ISNULL(I.Importe_irpf,0)) AS Importe_irpf,
SUM(ISNULL(I.Importe_total,0)) AS Importe_total
FROM Facturas_venta_impuestos I WITH(NOLOCK)
INNER JOIN FacturasVenta F WITH(NOLOCK) ON F.Serie = I.Serie AND F.Numero = I.Numero
LEFT OUTER JOIN Impuestos IM WITH(NOLOCK) ON IM.Codigo = I.Codigo_impuesto
WHERE 1=1" + FiltroCondicion(condicion, parametros) + @"
GROUP BY I.Codigo_impuesto, IM.Descripcion ORDER BY I.Codigo_impuesto";
            return TablaEnObjGlobal(sql, parametros, "OtrosImpuestos");
        }

        /// <summary>The other taxes (not VAT) of each of the condition's invoices: table OtrosImpuestos.</summary>
        public ObjGlobal FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_DETALLADO(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // Unlike the grouped version, there is no aggregation here: one row per tax row of
            // each filtered invoice, carrying its rates (Valor_*) as well as its amounts.
            string sql = @"SELECT F.Serie, F.Numero, F.Fecha_hora, F.Codigo_cliente, F.Nombre_cliente, I.Codigo_impuesto, IM.Descripcion AS Desc_impuesto,
I.Importe_base, I.Valor_iva, I.Importe_iva, I.Valor_recargo, I.Importe_recargo, I.Valor_irpf, I.Importe_irpf, I.Importe_total
FROM Facturas_venta_impuestos I WITH(NOLOCK)
INNER JOIN FacturasVenta F WITH(NOLOCK) ON F.Serie = I.Serie AND F.Numero = I.Numero
LEFT OUTER JOIN Impuestos IM WITH(NOLOCK) ON IM.Codigo = I.Codigo_impuesto
WHERE 1=1" + FiltroCondicion(condicion, parametros) + @"
ORDER BY F.Fecha_hora, F.Serie, F.Numero, I.Codigo_impuesto";
            return TablaEnObjGlobal(sql, parametros, "OtrosImpuestos");
        }

        /// <summary>
        /// The condition's invoice lines summed by article group (the article's usual group),
        /// customer and country: table GruposArticulosPersonasPais.
        /// </summary>
        public ObjGlobal FAC_VENTA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID(Condicion condicion)
        {
            var parametros = new List<SqlParameter>();
            // The derived table picks one group per article. Rows are numbered with those marked
            // Grupo_habitual_inventarios first (NULL counts as 0), then by lowest Codigo_grupo.
            // Keeping only N = 1 stops a line being counted once per group. For example, an
            // article in groups 'B' (habitual 0) and 'C' (habitual 1) lands in 'C'. Articles with
            // no group fall under a NULL group row.
            string sql = @"SELECT G.Codigo AS Codigo_grupo, G.Descripcion AS Desc_grupo, F.Codigo_cliente, F.Nombre_cliente, F.Dir_fiscal_pais, F.Desc_pais,
SUM(ISNULL(L.Cantidad,0)) AS Cantidad, SUM(ISNULL(L.Bultos,0)) AS Bultos, SUM(ISNULL(L.Importe_base,0)) AS Importe_base, SUM(ISNULL(L.Importe_neto,0)) AS Importe_neto
FROM Facturas_venta_lineas L WITH(NOLOCK)
INNER JOIN FacturasVenta F WITH(NOLOCK) ON F.Serie = L.Serie AND F.Numero = L.Numero
LEFT OUTER JOIN (SELECT Codigo_articulo, Codigo_grupo, ROW_NUMBER() OVER (PARTITION BY Codigo_articulo ORDER BY ISNULL(Grupo_habitual_inventarios,0) DESC, Codigo_grupo) AS N
            FROM Articulos_agrupaciones) AG ON AG.Codigo_articulo = L.Articulo AND AG.N = 1
LEFT OUTER JOIN Articulos_grupos G WITH(NOLOCK) ON G.Codigo = AG.Codigo_grupo
WHERE 1=1" + FiltroCondicion(condicion, parametros) + @"
GROUP BY G.Codigo, G.Descripcion, F.Codigo_cliente, F.Nombre_cliente, F.Dir_fiscal_pais, F.Desc_pais
ORDER BY G.Codigo, F.Codigo_cliente";
            return TablaEnObjGlobal(sql, parametros, "GruposArticulosPersonasPais");
        }

        /// <summary>The condition over the FacturasVenta view (alias F): dates, centres, companies, customers, articles, documents.</summary>
        private static string FiltroCondicion(Condicion condicion, List<SqlParameter> parametros)
        {
            // Returns only AND fragments, so an empty condition adds nothing. Every active
            // criterion is combined with AND, including Centro together with ListCentros.
            string sql = "";
            // Both date bounds are inclusive (>= and <=). The dates pass through Funciones helpers
            // before becoming parameters.
            if (condicion.FechaInicio.HasValue) { sql += " AND F.Fecha_hora >= @fechaInicio"; parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(condicion.FechaInicio.Value))); }
            if (condicion.FechaFin.HasValue) { sql += " AND F.Fecha_hora <= @fechaFin"; parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(condicion.FechaFin.Value))); }
            if (condicion.Centro.HasValue) { sql += " AND F.Fk_centro = @centro"; parametros.Add(new SqlParameter("@centro", condicion.Centro.Value)); }
            // Each list becomes an IN over generated parameters, and the Any() checks keep an
            // empty "()" list out of the SQL.
            if (condicion.ListCentros.Any()) sql += " AND F.Fk_centro IN " + Lista(condicion.ListCentros, "centro", parametros);
            if (condicion.ListEmpresas.Any()) sql += " AND F.Fk_empresa IN " + Lista(condicion.ListEmpresas, "empresa", parametros);
            if (condicion.ListClientes.Any()) sql += " AND F.Codigo_cliente IN " + Lista(condicion.ListClientes, "cliente", parametros);
            // EXISTS keeps an invoice once if any of its lines has one of the articles, however
            // many lines match. The filtered result sets stay at one row per invoice.
            if (condicion.ListArticulos.Any())
                sql += " AND EXISTS (SELECT 1 FROM Facturas_venta_lineas LA WITH(NOLOCK) WHERE LA.Serie = F.Serie AND LA.Numero = F.Numero AND LA.Articulo IN "
                    + Lista(condicion.ListArticulos, "articulo", parametros) + ")";
            // Series and number are compared as one "Serie/Numero" string built the same way on
            // both sides. For example, series "A" number 15 matches "A/15".
            if (condicion.ListaSerieNumero.Any())
                sql += " AND F.Serie + '/' + CAST(F.Numero AS varchar(30)) IN " + Lista(condicion.ListaSerieNumero.Select(x => x.Serie + "/" + x.Numero), "sn", parametros);
            return sql;
        }

        /// <summary>
        /// Appends one parameter per value and returns the parenthesised list of their names. The
        /// caller checks for at least one value first.
        /// </summary>
        private static string Lista<T>(IEnumerable<T> valores, string prefijo, List<SqlParameter> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (T valor in valores)
            {
                // The name suffix is the list's current size, so names stay unique across every
                // clause sharing the list. After @fechaInicio and @fechaFin (count 2), two centres
                // become @centro2 and @centro3.
                string nombre = "@" + prefijo + parametros.Count;
                parametros.Add(new SqlParameter(nombre, valor));
                nombres.Add(nombre);
            }
            // For the example above this returns "(@centro2,@centro3)".
            return "(" + string.Join(",", nombres) + ")";
        }

        /// <summary>
        /// Runs the query and returns the first result table under the given name, serialised into
        /// an ObjGlobal. Query errors do not propagate.
        /// </summary>
        private ObjGlobal TablaEnObjGlobal(string sql, List<SqlParameter> parametros, string nombreTabla)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DataTable tabla = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray()).Tables[0];
                tabla.TableName = nombreTabla;
                resultado.Serializa(tabla);
                // Estado is set only after serialising succeeds, so a failure there also ends in
                // the catch branch.
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The message joins the outer and inner exception messages with " - ". The
                // exception itself is also attached for callers that need more detail.
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
