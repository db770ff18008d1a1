/*
 * Turns lists of filter conditions into sets of purchase invoices and loads them in several
 * shapes. Fac_compra_getListSerieNumeroByCondiciones resolves the conditions through LINQ into
 * serie/numero pairs. GenerateSqlFilter turns those pairs into a raw SQL WHERE clause, which feeds
 * the multi-table DataSet query in GetDataSetConsulta and the line listing in
 * Fac_compra_GetLineasBraririx. Other methods load a single invoice by serie and number, each
 * eagerly including a different set of related tables; the fullest one also fills linked-document
 * quantities and due dates. A separate private builder writes the conditions straight into an SQL
 * fragment that uses the aliases C and L.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Repositorio de Fac_compra.
    /// </summary>
    public partial class Fac_compraRepository : Repository<Fac_compra>
    {
        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in SQL text, for example
        /// a'b becomes a''b. A null value returns null, which string.Format then renders as empty
        /// text.
        /// </summary>
        private static string EscapaLiteralSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds a fragment that starts with " AND (", so it can be appended to an existing WHERE
        /// clause. Each condition becomes one parenthesised group, and groups after the first are
        /// joined with OR. When either date is null, the fallback reads ListCondiciones[0], so the
        /// list must then hold at least one element. Once resolved, that same date range is used
        /// for every condition rather than each condition's own dates.
        /// </summary>
        private string GetSqlFilterABCComprasByCondiciones(List<FacturacionCondicion> ListCondiciones, DateTime? fechaInicio = null, DateTime? fechaFin = null, bool Prevision = false)
        {
            string sqlFilter = "";

            if (fechaInicio == null)
            {
                fechaInicio = ListCondiciones[0].FechaInicio;
            }
            if (fechaFin == null)
            {
                fechaFin = ListCondiciones[0].FechaFin;
            }

            // The fragment refers to C.Serie, C.Numero, L.Codigo_iva and L.<article field>, so the
            // query it is appended to must alias the header table as C and the lines table as L.
            string CampoTablaAlias = "C";
            string CampoTablaAliasLin = "L";
            //compraremos por articulo
            string CampoArticulo = "Fk_articulo";
            if (Prevision)
            {
                CampoArticulo = "Fk_articulo";
            }

            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                // The first group opens with AND and later groups with OR. With two conditions the
                // result has the form " AND (g1) OR (g2)".
                if (sqlFilter == "")
                {
                    sqlFilter += " AND (";
                }
                else
                {
                    sqlFilter += " OR (";
                }
                // Todas adds no Estado test at all; the line at 174 is skipped in that case.
                bool selectTodas = cond.EstadoFactura == EstadoFacturasVentaEnum.Todas;
                // Any state other than Contabilizada maps to P.
                string estadoFactura = cond.EstadoFactura == EstadoFacturasVentaEnum.Contabilizada ? "C" : "P";

                // Each has* flag is true only for a non-null, non-empty list, so every list block
                // below appends at least one term and its closing parenthesis.
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> listclientes = cond.ListClientes;
                IEnumerable<int> listFormasPago = cond.ListFormasPago;
                bool hasIvas = cond.ListIvas != null && cond.ListIvas.Any();
                IEnumerable<short> listIvas = cond.ListIvas;
                bool hasRepresentantes = cond.ListRepresentantes != null && cond.ListRepresentantes.Any();
                List<string> listrepresentantes = cond.ListRepresentantes;
                bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                List<string> listarticulos = cond.ListArticulos;

                // SQL Server convert style 103 reads dates as day/month/year, so the strings from
                // FechaConHoraMinima and FechaConHoraMaxima must use that order.
                sqlFilter = sqlFilter
                            + " Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicio) + "', 103) AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103)";

                if (hasClientes)
                {
                    // The first code opens a parenthesised OR list and later codes extend it. For
                    // clients ["A1","B2"] this appends " AND (codigo_persona='A1' OR
                    // codigo_persona='B2')".
                    System.Text.StringBuilder consulta = new System.Text.StringBuilder();
                    foreach (var codigo in listclientes)
                    {
                        consulta.Append(string.IsNullOrEmpty(consulta.ToString()) ? string.Format(" AND (codigo_persona='{0}'", EscapaLiteralSql(codigo)) : string.Format(" OR codigo_persona='{0}'", EscapaLiteralSql(codigo)));
                    }

                    if (!string.IsNullOrEmpty(consulta.ToString()))
                    {
                        consulta.Append(")");
                    }
                    sqlFilter += consulta.ToString();
                }

                if (hasRepresentantes)
                {
                    System.Text.StringBuilder consulta = new System.Text.StringBuilder();
                    foreach (var codigo in listrepresentantes)
                    {
                        // A representative matches when it appears in either Representante1 or
                        // Representante2. Each code therefore adds a nested pair, such as " AND (
                        // (Representante1='X' OR Representante2='X')".
                        consulta.Append(string.IsNullOrEmpty(consulta.ToString()) ? string.Format(" AND ( (Representante1='{0}' OR Representante2='{0}')", EscapaLiteralSql(codigo)) : string.Format(" OR (Representante1='{0}' OR Representante2='{0}')", EscapaLiteralSql(codigo)));
                    }

                    if (!string.IsNullOrEmpty(consulta.ToString()))
                    {
                        consulta.Append(")");
                    }
                    sqlFilter += consulta.ToString();
                }

                if (hasFormasPago)
                {
                    System.Text.StringBuilder consulta = new System.Text.StringBuilder();
                    foreach (var codigo in listFormasPago)
                    {
                        // Payment codes are integers, so they are written without quotes and
                        // without escaping.
                        consulta.Append(string.IsNullOrEmpty(consulta.ToString()) ? string.Format(" AND (Forma_pago={0}", codigo) : string.Format(" OR Forma_pago={0}", codigo));
                    }
                    if (!string.IsNullOrEmpty(consulta.ToString()))
                    {
                        consulta.Append(")");
                    }
                    sqlFilter += consulta.ToString();
                }

                if (hasSeries)
                {
                    System.Text.StringBuilder consulta = new System.Text.StringBuilder();
                    foreach (var serie in cond.ListSeries)
                    {
                        // Series are qualified with the header alias C.
                        consulta.Append(string.IsNullOrEmpty(consulta.ToString()) ? string.Format(" AND (" + CampoTablaAlias + ".Serie='{0}'", EscapaLiteralSql(serie)) : string.Format(" OR " + CampoTablaAlias + ".Serie='{0}'", EscapaLiteralSql(serie)));
                    }
                    if (!string.IsNullOrEmpty(consulta.ToString()))
                    {
                        consulta.Append(")");
                    }
                    sqlFilter += consulta.ToString();
                }

                // In Prevision mode the IVA list is ignored even when it has values.
                if (hasIvas && !Prevision)
                {
                    System.Text.StringBuilder consulta = new System.Text.StringBuilder();
                    foreach (short iva in cond.ListIvas)
                    {
                        consulta.Append(string.IsNullOrEmpty(consulta.ToString()) ? string.Format(" AND (" + CampoTablaAliasLin + ".Codigo_iva={0}", iva) : string.Format(" OR " + CampoTablaAliasLin + ".Codigo_iva={0}", iva));
                    }

                    if (!string.IsNullOrEmpty(consulta.ToString()))
                    {
                        consulta.Append(")");
                    }
                    sqlFilter += consulta.ToString();
                }

                if (hasArticulos)
                {
                    System.Text.StringBuilder consulta = new System.Text.StringBuilder();
                    foreach (var codigo in cond.ListArticulos)
                    {
                        // Article codes are matched on the lines alias L, using the column held in
                        // CampoArticulo.
                        consulta.Append(string.IsNullOrEmpty(consulta.ToString()) ? string.Format(" AND (" + CampoTablaAliasLin + "." + CampoArticulo + "='{0}'", EscapaLiteralSql(codigo)) : string.Format(" OR " + CampoTablaAliasLin + "." + CampoArticulo + "='{0}'", EscapaLiteralSql(codigo)));
                    }

                    if (!string.IsNullOrEmpty(consulta.ToString()))
                    {
                        consulta.Append(")");
                    }
                    sqlFilter += consulta.ToString();
                }

                // A number bound is applied only when it is set and positive. Null, zero or
                // negative values leave that end of the range open.
                if (cond.NumeroDesde != null && cond.NumeroDesde > 0)
                {
                    sqlFilter = sqlFilter + " AND " + CampoTablaAlias + ".Numero>=" + cond.NumeroDesde;
                }

                if (cond.NumeroHasta != null && cond.NumeroHasta > 0)
                {
                    sqlFilter = sqlFilter + " AND " + CampoTablaAlias + ".Numero<=" + cond.NumeroHasta;
                }

                if (!selectTodas)
                {
                    sqlFilter = sqlFilter + " AND Estado='" + estadoFactura + "'";
                }

                // Closes the group opened for this condition at the top of the loop.
                sqlFilter += ")";
            }
            return sqlFilter;
        }

        /// <summary>
        /// Gets the facturas by lista de condiciones.
        /// </summary>
        /// <param name="ListCondiciones">The lista condiciones.</param>
        /// <returns>DataSet.</returns>
        public DataSet Fac_compra_GetDatasetFacturas(List<FacturacionCondicion> ListCondiciones)
        {
            // When nothing matches, a new empty DataSet with no tables is returned, so callers
            // cannot assume that Tables[0] exists.
            DataSet result = new DataSet();
            var ListSerieNumero = Fac_compra_getListSerieNumeroByCondiciones(ListCondiciones);

            if (ListSerieNumero.Count > 0)
            {
                result = GetDataSetConsulta(ListSerieNumero);
            }
            return result;
        }

        /// <summary>
        /// Obtiene la lista de SerieNumero en base a las condiciones pasadas
        /// </summary>
        /// <param name="ListCondiciones"></param>
        /// <returns></returns>
        public List<SerieNumero> Fac_compra_getListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            // Each condition runs as its own LINQ query, and the results are merged into one list.
            // Unlike the SQL builder, each condition uses its own FechaInicio and FechaFin here.
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();
            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> listclientes = cond.ListClientes;
                IEnumerable<int> listFormasPago = cond.ListFormasPago;

                // Empty client, payment method or series lists disable that test. NumeroDesde or
                // NumeroHasta equal to long.MaxValue or long.MinValue leave that number bound
                // open. ToList runs the query in the database before each row is projected in
                // memory into a SerieNumero.
                IEnumerable<SerieNumero> result = db.Fac_compra
                    .Where(x => x.Fecha_hora >= cond.FechaInicio && x.Fecha_hora <= cond.FechaFin
                    && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_persona) && listclientes.Contains(x.Codigo_persona)))
                    && (!hasFormasPago || (x.Forma_pago != null && listFormasPago.Contains(x.Forma_pago.Value)))
                    && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                    && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde)
                    && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                    ).ToList()
                    .Select(x => { return new SerieNumero { Serie = x.Serie, Numero = x.Numero }; });
                // A pair is added only if Equals returns false against every pair already in the
                // list, so the cost grows with the collected count times each new batch.
                ListSerieNumero.AddRange(result.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }
            return ListSerieNumero;
        }

        /// <summary>
        /// Resolves the conditions to invoices and reads their lines joined with the header, the
        /// person view and payment methods. Dates are formatted as dd/MM/yyyy in SQL, and rows are
        /// sorted by reception date.
        /// </summary>
        public ObjGlobal Fac_compra_GetLineasBraririx(List<FacturacionCondicion> ListCondiciones)
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                List<DTO_Fac_compra_braririx> lst = new List<DTO_Fac_compra_braririx>();
                List<SerieNumero> ListSerieNumero = Fac_compra_getListSerieNumeroByCondiciones(ListCondiciones);
                // With no matching invoices the filter matches no row, so the query returns no lines.
                string filtroSql = ListSerieNumero.Any() ? GenerateSqlFilter(ListSerieNumero, "F.Serie", "F.Numero") : " WHERE 1=0";
                // The F.-qualified column names passed to GenerateSqlFilter are needed because
                // both the lines table L and the header F have Serie and Numero columns.
                string sql = $@"select 
                            F.Serie,F.Numero,P.NombreCompleto as Emisor
                            ,P.Identificacion as Nif_emisor
                            ,L.Articulo_descripcion as Concepto_factura
                            ,FORMAT (F.Fecha_recepcion, 'dd/MM/yyyy') as Fecha_factura
                            ,FP.Descripcion as Forma_pago
							,FORMAT (F.Fecha_operacion, 'dd/MM/yyyy') as Fecha_pago            
                            ,F.Su_referencia
                            ,L.Importe_total_linea
                            ,P.Iban_cliente as Iban
                            from fac_compra_lineas L
                            INNER JOIN Fac_compra F ON L.Serie = F.Serie AND L.Numero = F.Numero
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_persona = P.Codigo
                            LEFT OUTER JOIN Formas_de_pago FP ON F.Forma_pago=FP.Codigo
                            {filtroSql}
                            ORDER BY F.Fecha_recepcion ASC";

                // ExecuteStoreQuery fills DTO properties by result column name, so the aliases in
                // the SELECT decide which properties receive values.
                lst = db.ExecuteStoreQuery<DTO_Fac_compra_braririx>(sql).ToList();

                // Estado is true even when the list is empty.
                og.Serializa(lst);
                og.Estado = true;
                return og;
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The outer and inner messages are joined with a carriage
                // return, and a missing inner exception adds nothing after it.
                og.Estado = false;
                og.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                og.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
                return og;
            }
        }

        /// <summary>
        /// Gets the data set consulta.
        /// </summary>
        /// <param name="ListSerieNumero">The list serie numero.</param>
        /// <returns>DataSet.</returns>
        private DataSet GetDataSetConsulta(List<SerieNumero> ListSerieNumero)
        {
            // The caller only passes a non-empty list. With an empty list, strwhere is empty and
            // every SELECT below returns all rows of its table.
            var filtro = ListSerieNumero.Count > 0;
            string strwhere = filtro ? GenerateSqlFilter(ListSerieNumero) : string.Empty;
            string strFacturasSQL = "SELECT * FROM FacturasCompra";
            //Añadimos las tablas de lineas e impuestos
            StringBuilder sqlQuery = new StringBuilder();
            // All statements go in one batch separated by semicolons. The order matters because
            // the result tables are renamed by index further down.
            sqlQuery.Append(string.Format(strFacturasSQL + " {0}", filtro ? strwhere : string.Empty));
            sqlQuery.Append(string.Format(";SELECT * FROM FacturasCompraLineas {0}", filtro ? strwhere : string.Empty));
            sqlQuery.Append(string.Format(";SELECT * FROM FacturasCompraIvas {0}", filtro ? strwhere : string.Empty));
            sqlQuery.Append(string.Format(";SELECT * FROM FacturasCompraImpuestos {0}", filtro ? strwhere : string.Empty));
            sqlQuery.Append(string.Format(";SELECT * FROM FacturasCompraLineasLotes {0}", filtro ? strwhere : string.Empty));
            sqlQuery.Append(string.Format(";SELECT * FROM FacturasCompraLineasImpuestos {0}", filtro ? strwhere : string.Empty));


            // Due dates identify their invoice through SERIE_DOCUMENTO and NUMERO_DOCUMENTO. The
            // replacement therefore comes after the six queries that use the plain names. It is
            // case-sensitive and relies on the default upper-case names from GenerateSqlFilter.
            // For example, " WHERE (SERIE = 'A' AND NUMERO = 5)" becomes " WHERE (SERIE_DOCUMENTO
            // = 'A' AND NUMERO_DOCUMENTO = 5)".
            strwhere = strwhere.Replace("NUMERO", "NUMERO_DOCUMENTO");
            strwhere = strwhere.Replace("SERIE", "SERIE_DOCUMENTO");
            sqlQuery.Append(string.Format(";SELECT * FROM FacturasCompraVencimientos {0}", filtro ? strwhere : string.Empty));
            // Parameters and Ivas are read unfiltered. Only the first Parametros row is taken.
            sqlQuery.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));


            sqlQuery.Append(string.Format(";SELECT * FROM Ivas;"));

            DataSet datasetFacturas = dataManager.TornaDataSetConsulta(sqlQuery.ToString());

            // Tables are renamed only when the header query returned rows; otherwise they keep
            // whatever names TornaDataSetConsulta gave them. The indexes 0 to 8 follow the
            // statement order built above.
            if (datasetFacturas.Tables[0].Rows.Count != 0)
            {
                datasetFacturas.Tables[0].TableName = "FacturasCompra";
                datasetFacturas.Tables[1].TableName = "FacturasCompraLineas";
                datasetFacturas.Tables[2].TableName = "FacturasCompraIvas";
                datasetFacturas.Tables[3].TableName = "FacturasCompraImpuestos";
                datasetFacturas.Tables[4].TableName = "FacturasCompraLineasLotes";
                datasetFacturas.Tables[5].TableName = "FacturasCompraLineasImpuestos";
                datasetFacturas.Tables[6].TableName = "FacturasCompraVencimientos";
                datasetFacturas.Tables[7].TableName = "Parametros";
                datasetFacturas.Tables[8].TableName = "Ivas";
            }

            return datasetFacturas;
        }

        /// <summary>
        /// Generates the SQL filter.
        /// </summary>
        /// <param name="ListSerieNumero">The list serie numero.</param>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero, string nombreCampoSerie = null, string nombreCampoNumero = null)
        {
            // Produces one bracketed serie/number test per pair, with the first prefixed by WHERE
            // and the rest by OR. For [(A,1),(B,2)] it returns " WHERE (SERIE = 'A' AND NUMERO =
            // 1) OR (SERIE = 'B' AND NUMERO = 2)". An empty list returns an empty string, and null
            // column names fall back to SERIE and NUMERO.
            StringBuilder consulta = new StringBuilder();
            foreach (SerieNumero item in ListSerieNumero)
            {
                consulta.Append(string.IsNullOrEmpty(consulta.ToString()) ? string.Format(" WHERE ({0} = '{1}' AND {2} = {3})", nombreCampoSerie != null ? nombreCampoSerie : "SERIE", EscapaLiteralSql(item.Serie), nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", item.Numero) : string.Format(" OR ({0} = '{1}' AND {2} = {3})", nombreCampoSerie != null ? nombreCampoSerie : "SERIE", EscapaLiteralSql(item.Serie), nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", item.Numero));
            }
            return consulta.ToString();
        }

        /// <summary>
        /// Loads the invoice with its lines and their taxes, allocations and lots, plus person,
        /// currency and payment method. It returns null when no row matches, and SingleOrDefault
        /// throws if more than one does.
        /// </summary>
        public Fac_compra Fac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero)
        {
            Fac_compra Value = db.Fac_compra
                                .Include("Fac_compra_lineas")
                                .Include("Fac_compra_impuestos")
                                .Include("Fac_compra_ivas")
                                .Include("Persona")
                                .Include("Divisa1")
                                .Include("Formas_de_pago")
                                .Include("Fac_compra_lineas.Fac_compra_lineas_impuestos")
                                .Include("Fac_compra_lineas.Fac_compra_repartos")
                                .Include("Fac_compra_lineas.Fac_compra_lineas_lotes")
                                .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
            return Value;
        }

        /// <summary>
        /// Includes only the invoice's own child tables, with no person, currency or payment
        /// method. It reports a missing invoice through Estado false and a message instead of
        /// returning null.
        /// </summary>
        public override ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Fac_compra _doc = db.Fac_compra
                                    .Include("Fac_compra_lineas")
                                    .Include("Fac_compra_impuestos")
                                    .Include("Fac_compra_ivas")
                                    .Include("Fac_compra_lineas.Fac_compra_lineas_impuestos")
                                    .Include("Fac_compra_lineas.Fac_compra_repartos")
                                    .Include("Fac_compra_lineas.Fac_compra_lineas_lotes")
                                    .SingleOrDefault(e => e.Serie == serie && e.Numero == numero);
                if (_doc != null)
                {
                    result.Estado = true;
                    result.Serializa(_doc);
                    return result;
                }
                else
                {
                    result.Estado = false;
                    result.Mensaje = "No existe ninguna factura con esa Serie-numero";
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                result.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
                return result;
            }
        }
        /// <summary>
        /// Loads the widest graph used here: addresses, series, carriage, articles with their
        /// taxes, IVA and analytic centres on each line. It then fills linked-document quantities
        /// and due dates on the loaded object.
        /// </summary>
        public Fac_compra GetByIdIncludeLineas(string Serie, long Numero)
        {
            Fac_compra Value = db.Fac_compra
                                .Include("Divisa1")
                                .Include("Formas_de_pago")
                                .Include("Formas_envio")
                                .Include("Fac_compra_lineas")
                                .Include("Personas_direcciones")
                                .Include("Personas_direcciones1")
                                .Include("Series_facturas_compra")
                                .Include("Persona")
                                .Include("Persona3")
                                .Include("Porte1")
                                .Include("Fac_compra_impuestos")
                                .Include("Fac_compra_ivas")
                                .Include("Fac_compra_lineas.Fac_compra_lineas_impuestos")
                                .Include("Fac_compra_lineas.Fac_compra_repartos")
                                .Include("Fac_compra_lineas.Fac_compra_lineas_lotes")
                                .Include("Fac_compra_lineas.Fac_compra_lineas_lotes.Almacene")
                                .Include("Fac_compra_lineas.Articulo")
                                .Include("Fac_compra_lineas.Articulo.Articulos_impuestos")
                                .Include("Fac_compra_lineas.Articulo.Articulos_impuestos.Impuesto")
                                .Include("Fac_compra_lineas.Iva")
                                .Include("Fac_compra_lineas.Centros_analiticos")
                                .Include("Fac_compra_lineas.Centros_analiticos1")
                                .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

            //puede que sea nula en una devolución
            if (Value != null)
            {
                // ids is a lazy query over the loaded lines. It is enumerated again at each use:
                // once for the IN lookup below and once per line inside the loop.
                IEnumerable<System.Guid> ids = Value.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null).Select(x => x.Id_doc_asociado.Value);

                // All linked-document states are fetched in one query, so the loop below does not
                // query the database per line.
                List<V_DocLinEstados> l_estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

                foreach (Fac_compra_lineas linea in Value.Fac_compra_lineas)
                {
                    if (linea.Id_doc_asociado != null)
                    {
                        if (ids.Contains(linea.Id_doc_asociado.Value))
                        {
                            // When a state row exists, the line gets the linked document's
                            // quantity and pending quantity, and Anular_restante_anterior records
                            // the Anular_restante value as loaded. Lines without a matching state
                            // are left unchanged.
                            V_DocLinEstados estado = l_estados.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value);
                            if (estado != null)
                            {
                                linea.Cantidad_doc_asociado = estado.Cantidad;
                                linea.Cantidad_pendiente_doc_asociado = estado.Cantidad_pendiente;
                                linea.Anular_restante_anterior = linea.Anular_restante;
                            }
                        }
                    }
                }

                // The due-date repository reuses this repository's context and connection
                // variables, and it is queried with type code "FC" plus the invoice's serie and
                // number.
                cartera_vencimientosRepository repos = new cartera_vencimientosRepository(this.db, variablesConexion);
                Value.Vencimientos.AddRange(repos.GetVencimientosBySerieTipoDocSerieNumero("FC", Value.Serie, Value.Numero));

                return Value;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Deserialises the payload as a Fac_compra and passes it to the typed ValidaObjeto
        /// overload, returning that overload's result unchanged.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Fac_compra _Fac_compra = obj.DeSerializa<Fac_compra>();
            return this.ValidaObjeto(_Fac_compra);
        }
    }
}
