/*
 * Reads, prints, saves and converts Facturas_simpl_cabecera records together with their
 * Facturas_simpl_lineas, Facturas_simpl_ivas and Facturas_simpl_formas_pago rows. It mixes Entity
 * Framework ObjectContext queries, self-tracking ApplyChanges saves and raw SQL built as text.
 * Search methods turn FacturacionCondicion lists into serie/número pairs, and GenerateSqlFilter
 * turns those pairs into a WHERE clause for multi-statement batches whose result tables are
 * renamed by position for printing. Saving runs generateLotesAutomaticosIfRequired, which may
 * split a line into several lot lines, then changeNumeroFacturaIfExists, voucher and wallet
 * bookkeeping and one SaveChanges. generateAlbaranFromFacturaSimpl builds an Alb_venta in memory,
 * which Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl stock-checks and stores inside a
 * TransactionScope. Members share the lazily created db context and variablesConexion, while each
 * read of dataManager builds a new DataManager.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using CalreNix;
using BelteFen;
using System.Data;
using System.Transactions;
using SolrelorFunciones;
using Globales;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Repository over Facturas_simpl_cabecera. Its base receives the constructor's ObjectContext,
    /// while most members here work through the separate db property instead.
    /// </summary>
    public class Facturas_simpl_cabeceraRepository : Repository<Facturas_simpl_cabecera>
    {
        /// <summary>
        /// Backing field that the dataManager property overwrites with a new DataManager each time
        /// that property is read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db. It stays null until db is first read or assigned; after that,
        /// every member using db shares this one context, its pending changes and its tracked
        /// entities.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Returns the headers matching cond with their lines, VAT rows and payment rows already
        /// loaded. A raw SQL string is grown filter by filter and run on db, and each resulting
        /// header then gets its three child collections from separate queries run in parallel.
        /// </summary>
        public List<Facturas_simpl_cabecera> Facturas_simpl_cabecera_GetAllByToFact(BelteFen.FacturacionCondicion cond)
        {
            var series = cond.ListSeries;
            // ListClientes is copied with ToList and ListSeries is tested with Any, so both must
            // be non-null here; empty lists simply skip their filters.
            List<string> clientes = cond.ListClientes.ToList();
            DateTime? fechaInicio = cond.FechaInicio;
            DateTime? fechaFin = cond.FechaFin;
            var tdesde = cond.TerminalDesde;
            var thasta = cond.TerminalHasta;
            var ndesde = cond.NumeroDesde;
            var nhasta = cond.NumeroHasta;
            var hasClientes = clientes.Any();


            // Starting with WHERE 1=1 lets each optional filter below be appended as ' AND ...'
            // without checking whether it is the first condition.
            string sql = "SELECT DISTINCT * FROM Facturas_simpl_cabecera WHERE 1=1";
            // Unless already-invoiced headers are to be repeated, only rows whose Serie_factura
            // and Numero_factura are both NULL are kept.
            if (!cond.RepetirYaFacturados)
            {
                sql += " AND (Serie_factura IS NULL AND Numero_factura IS NULL)";
            }
            // Each date bound is added only when EsFechaValida accepts it. The text returned by
            // DTSqlServerHoraMin or DTSqlServerHoraMax is appended right after the operator, so it
            // has to form a complete SQL Server literal.
            if (fechaInicio.EsFechaValida())
            {
                sql += " AND Fecha_hora>=" + Globales.Funciones.DTSqlServerHoraMin(fechaInicio.ToDateTime());
            }
            if (fechaFin.EsFechaValida())
            {
                sql += " AND Fecha_hora<=" + Globales.Funciones.DTSqlServerHoraMax(fechaFin.ToDateTime());
            }
            // Terminal and Numero bounds go in as the digits produced by ToLong. For example,
            // TerminalDesde 3 and NumeroHasta 250 add ' AND Terminal>=3' and ' AND Numero<=250'; a
            // null bound adds nothing.
            if (tdesde != null)
            {
                sql += string.Format(" AND Terminal>={0}", tdesde.ToLong());
            }
            if (thasta != null)
            {
                sql += string.Format(" AND Terminal<={0}", thasta.ToLong());
            }
            if (ndesde != null)
            {
                sql += string.Format(" AND Numero>={0}", ndesde.ToLong());
            }
            if (nhasta != null)
            {
                sql += string.Format(" AND Numero<={0}", nhasta.ToLong());
            }
            // SqlListaStringOr builds the restriction on column Serie of Facturas_simpl_cabecera,
            // and its fragment is appended as is after the previous conditions; the same call
            // below does this for Fk_cliente.
            if (series.Any())
            {
                sql += Globales.Funciones.SqlListaStringOr(series, "Facturas_simpl_cabecera", "Serie", true);
            }
            if (hasClientes)
            {
                sql += Globales.Funciones.SqlListaStringOr(clientes, "Facturas_simpl_cabecera", "Fk_cliente", true);
            }
            // Results come back sorted by Fecha_hora and, for headers with the same Fecha_hora, by
            // Fk_cliente.
            sql += " ORDER BY Fecha_hora, Fk_cliente";
            // ExecuteStoreQuery maps each row onto Facturas_simpl_cabecera by column name, and
            // ToList runs the query at once so the loop below works on materialized headers.
            var resultado = db.ExecuteStoreQuery<Facturas_simpl_cabecera>(sql).ToList();

            // All four entity sets belong to the same db context, so each assignment sets that one
            // context's CommandTimeout, in seconds, to 180 for commands it issues from here on.
            db.Facturas_simpl_cabecera.Context.CommandTimeout = 180;
            db.Facturas_simpl_lineas.Context.CommandTimeout = 180;
            db.Facturas_simpl_ivas.Context.CommandTimeout = 180;
            db.Facturas_simpl_formas_pago.Context.CommandTimeout = 180;

            // Headers are processed concurrently. Each iteration creates its own Entities from the
            // connection string, so no ObjectContext is shared between threads, and each iteration
            // writes only into the collections of its own header.
            System.Threading.Tasks.Parallel.ForEach(resultado, x =>
            {
                var agroEntities = new Entities(variablesConexion.CadenaConexio);
                // ExecuteStoreQuery sends Serie and Numero as parameters for {0} and {1}. Lines,
                // VAT rows and payment rows are matched to the header by that pair alone.
                x.Facturas_simpl_lineas.AddRange(agroEntities.ExecuteStoreQuery<Facturas_simpl_lineas>("SELECT * FROM Facturas_simpl_lineas WHERE Serie={0} AND Numero={1}", x.Serie, x.Numero).ToList());
                x.Facturas_simpl_ivas.AddRange(agroEntities.ExecuteStoreQuery<Facturas_simpl_ivas>("SELECT * FROM Facturas_simpl_ivas WHERE Serie={0} AND Numero={1}", x.Serie, x.Numero).ToList());
                x.Facturas_simpl_formas_pago.AddRange(agroEntities.ExecuteStoreQuery<Facturas_simpl_formas_pago>("SELECT * FROM Facturas_simpl_formas_pago WHERE Serie={0} AND Numero={1}", x.Serie, x.Numero).ToList());
            });

            return resultado;
        }

        /// <summary>
        /// Builds the dataset for the daily listing. The conditions are resolved to serie/número
        /// pairs first, and when none match an empty DataSet with no tables is returned.
        /// </summary>
        public DataSet Facturas_simplificadas_GetDatasetDiario(List<BelteFen.FacturacionCondicion> ListCondiciones)
        {
            DataSet dsDatosConsulta = new DataSet();
            List<BelteFen.SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero.Count > 0)
            {
                // ListCondiciones[0] is read only when some pair matched, which needs at least one
                // condition, so the index is in range. The Detallado flag of that first condition
                // decides, for all conditions, whether lines are loaded.
                dsDatosConsulta = GetDataSetConsultaDiario(ListSerieNumero, ListCondiciones[0].Detallado.ToBool());
            }
            return dsDatosConsulta;
        }

        /// <summary>
        /// Genera la parte del where del sql
        /// </summary>
        /// <param name="ListSerieNumero"></param>
        /// <returns></returns>
        public string GenerateSqlFilter(List<BelteFen.SerieNumero> ListSerieNumero, string nombreTabla = "")
        {
            // Builds ' WHERE (...) OR (...)' with one group per pair. Example: pairs (A,5) and
            // (B's,7) with nombreTabla 'F' give ' WHERE (F.Serie = 'A' AND F.NUMERO = 5) OR
            // (F.Serie = 'B''s' AND F.NUMERO = 7)'. An empty list returns an empty string, which
            // callers append as no filter.
            StringBuilder sbFiltro = new StringBuilder();
            // A non-blank table name becomes a prefix such as 'F.', qualifying the columns with an
            // alias of the caller's query; a blank name leaves them unqualified.
            if (!nombreTabla.IsNullOrEmptyOrWhiteSpace())
            {
                nombreTabla += ".";
            }
            foreach (var item in ListSerieNumero)
            {
                // The builder is still empty only for the first pair, which opens the clause with
                // WHERE; every later pair is joined with OR.
                if (sbFiltro.ToString().IsNullOrEmptyOrWhiteSpace())
                {
                    // Single quotes in Serie are doubled so the value stays inside its SQL string
                    // literal; Numero is numeric and is written as is.
                    sbFiltro.Append(string.Format(string.Format(" WHERE ({0}Serie = '{1}' AND {2}NUMERO = {3})", nombreTabla, item.Serie?.Replace("'", "''"), nombreTabla, item.Numero)));
                }
                else
                {
                    sbFiltro.Append(string.Format(string.Format(" OR ({0}Serie = '{1}' AND {2}NUMERO = {3})", nombreTabla, item.Serie?.Replace("'", "''"), nombreTabla, item.Numero)));
                }
            }
            return sbFiltro.ToString();
        }

        /// <summary>
        /// Obtiene los datos para la impresión
        /// </summary>
        /// <param name="ListSerieNumero"></param>
        /// <returns></returns>
        private DataSet GetDataSetConsultaDiario(List<BelteFen.SerieNumero> ListSerieNumero, bool detalleLineas = true)
        {
            // Builds one batch of four statements from the Facturas_ventaRepository listing SQL
            // for FacturaSimplificada. Each statement is followed by the same serie/número filter
            // qualified with alias F, and the whole batch runs in one round trip.
            bool hasSerieNumero = ListSerieNumero.Count > 0;
            // The filter uses prefix 'F', so each base statement from Facturas_ventaRepository has
            // to expose the invoice table under alias F.
            string whereSerieNumero = hasSerieNumero ? GenerateSqlFilter(ListSerieNumero, "F") : string.Empty;


            string strSqlConsultaComanda = Facturas_ventaRepository.GetSQLConsultaDiario(Globales.ListadosEnum.FacturaSimplificada);
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            // Each statement gets its filter and then a closing ';', so the pieces can be
            // concatenated into a single batch string.
            sbSql.Append(string.Format(strSqlConsultaComanda + " {0};", (hasSerieNumero ? whereSerieNumero : string.Empty)));

            string strSqlConsultaIvas = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(Globales.ListadosEnum.FacturaSimplificada);
            sbSql.Append(string.Format(strSqlConsultaIvas + " {0};", (hasSerieNumero ? whereSerieNumero : string.Empty)));

            // Lines get their own filter variable so they can be turned off independently of the
            // header, VAT and totals statements.
            string whereSerieNumeroLineas = whereSerieNumero;
            if (!detalleLineas)
            {
                // WHERE 1=0 still runs the lines statement but returns no rows. The result
                // therefore keeps four tables, and the names assigned by position below stay
                // aligned.
                whereSerieNumeroLineas = " WHERE 1=0";
            }

            string strSqlConsultaLineas = Facturas_ventaRepository.GetSQLConsultaLineasDiario(Globales.ListadosEnum.FacturaSimplificada);
            sbSql.Append(string.Format(strSqlConsultaLineas + " {0};", (hasSerieNumero ? whereSerieNumeroLineas : string.Empty)));

            string strSqlConsultaResumenImportes = Facturas_ventaRepository.GetSQLConsultaResumenImportes(Globales.ListadosEnum.FacturaSimplificada);
            sbSql.Append(string.Format(strSqlConsultaResumenImportes + " {0};", (hasSerieNumero ? whereSerieNumero : string.Empty)));

            // TornaDataSetConsulta returns one table per statement in batch order: header, VAT/tax
            // lines, lines, amount summary.
            DataSet dsRetorno = dataManager.TornaDataSetConsulta(sbSql.ToString());
            // Tables are renamed only when the header statement returned rows; otherwise they keep
            // the DataSet default names.
            if (dsRetorno.Tables[0].Rows.Count > 0)
            {
                dsRetorno.Tables[0].TableName = "Cabecera";
                dsRetorno.Tables[1].TableName = "LineasIvasImpuestos";
                dsRetorno.Tables[2].TableName = "Lineas";
                dsRetorno.Tables[3].TableName = "ResumenImportes";
            }
            return dsRetorno;
        }

        /// <summary>
        /// Prints one invoice by wrapping serie and numero in a single-element list for the list
        /// overload, which then filters by just that pair.
        /// </summary>
        private DataSet GetDataSetConsulta(string serie, long numero)
        {
            return GetDataSetConsulta(new List<BelteFen.SerieNumero>
            {
                new BelteFen.SerieNumero{Serie = serie, Numero = numero}
            });
        }

        /// <summary>
        /// Public entry for printing by conditions. It returns an empty DataSet when the conditions
        /// match no invoice, otherwise the five-table print dataset.
        /// </summary>
        public DataSet GetDataSetConsulta(List<BelteFen.FacturacionCondicion> ListCondiciones)
        {
            DataSet dsDatosConsulta = new DataSet();
            List<BelteFen.SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero != null && ListSerieNumero.Any())
            {
                dsDatosConsulta = this.GetDataSetConsulta(ListSerieNumero);
            }
            return dsDatosConsulta;
        }

        /// <summary>
        /// Obtiene los datos para la impresión
        /// </summary>
        /// <param name="ListSerieNumero"></param>
        /// <returns></returns>
        private DataSet GetDataSetConsulta(List<BelteFen.SerieNumero> ListSerieNumero)
        {
            // Runs five statements in one batch. The first four share the serie/número filter
            // without a table prefix, so they filter on the unqualified Serie and Numero columns
            // of each view or table.
            bool hasSerieNumero = ListSerieNumero.Count > 0;
            string whereSerieNumero = hasSerieNumero ? GenerateSqlFilter(ListSerieNumero) : string.Empty;


            var sqlCab = "SELECT * FROM V_FacturasSimplCabecera a";
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            sbSql.Append(string.Format(sqlCab + " {0}", (hasSerieNumero ? whereSerieNumero : string.Empty)));
            // Line columns are listed explicitly and ordered by Linea, so the lines table comes
            // back in stored line order.
            sbSql.Append(string.Format(";SELECT  Articulo_descripcion, Cantidad, PVP,Observaciones,Precio_neto,Imprimir_lote_fac_simpl,Valor_iva,Importe_neto, Importe_total_linea, Valor_dto1, Valor_dto2, Importe_dto1, Importe_dto2, Tipo_calculo_dto1, Tipo_calculo_dto2, Fito_registro, Fito_categoria, Lote, Lote_etiqueta, Linea, Fk_articulo,Linea_kit,Fk_articulo_kit, No_imprimir_cant_precios_componentes, No_imprimir_componentes,Km0,Decimales_pvp FROM V_FacturasSimplLineas {0} ORDER BY Linea", (hasSerieNumero ? whereSerieNumero : string.Empty)));
            sbSql.Append(string.Format(";SELECT * FROM Facturas_simpl_ivas {0}", (hasSerieNumero ? whereSerieNumero : string.Empty)));
            sbSql.Append(string.Format(";SELECT * FROM V_FacturasSimplFormasPago {0}", (hasSerieNumero ? whereSerieNumero : string.Empty)));
            // The Mensaje statement has no invoice filter and returns every row flagged Fact_simpl
            // or Fac_venta_fito.
            sbSql.Append(string.Format(";SELECT * FROM Mensaje WHERE Fact_simpl = 1 or Fac_venta_fito = 1"));
            DataSet dsRetorno = dataManager.TornaDataSetConsulta(sbSql.ToString());
            // Names follow statement order and are set only when at least one header row came
            // back.
            if (dsRetorno.Tables[0].Rows.Count > 0)
            {
                dsRetorno.Tables[0].TableName = "V_FacturasSimplCabecera";
                dsRetorno.Tables[1].TableName = "V_FacturasSimplLineas";
                dsRetorno.Tables[2].TableName = "Facturas_simpl_ivas";
                dsRetorno.Tables[3].TableName = "V_FacturasSimplFormasPago";
                dsRetorno.Tables[4].TableName = "Mensaje";
            }
            return dsRetorno;
        }

        /// <summary>
        /// Turns each condition into the distinct serie/número pairs of headers that pass its
        /// header filters. Such a header also needs at least one line passing the VAT and article
        /// filters and at least one payment row passing the payment filter. Results of all
        /// conditions are merged without repeats, in order of first appearance.
        /// </summary>
        private List<BelteFen.SerieNumero> GetListSerieNumeroByCondiciones(List<BelteFen.FacturacionCondicion> ListCondiciones)
        {
            List<BelteFen.SerieNumero> ListSerieNumero = new List<BelteFen.SerieNumero>();
            foreach (var cond in ListCondiciones)
            {
                // A null or empty list means no filter for that field. The has* flags are captured
                // as plain booleans so each clause of the LINQ query can short-circuit on them.
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();

                // Lists are copied with ?.ToList so a null source stays null; the matching has*
                // flag is then false, and the clause that would use the list is not applied.
                var listclientes = cond.ListClientes?.ToList();
                var listFormasPago = cond.ListFormasPago?.ToList();
                var hasIvas = cond.ListIvas != null && cond.ListIvas.Any();
                var listIvas = cond.ListIvas?.ToList();

                var hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var listArticulos = cond.ListArticulos?.ToList();

                var hasTerminales = cond.ListTerminales != null && cond.ListTerminales.Any();

                // Header filters: null dates and empty lists are skipped, and a client filter also
                // rejects headers with an empty Fk_cliente. A NumeroDesde or NumeroHasta equal to
                // long.MaxValue or long.MinValue is read as unset.
                var ConLineas1 = from f in db.Facturas_simpl_cabecera
                                 where (cond.FechaInicio == null || f.Fecha_hora >= cond.FechaInicio) &&
                                  (cond.FechaFin == null || f.Fecha_hora <= cond.FechaFin) &&
                                  (!hasClientes || (!String.IsNullOrEmpty(f.Fk_cliente) && listclientes.Contains(f.Fk_cliente))) &&
                                  (!hasSeries || cond.ListSeries.Contains(f.Serie)) &&
                                  (!hasTerminales || cond.ListTerminales.Contains(f.Terminal)) &&
                                  ((cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue) || f.Numero >= cond.NumeroDesde) &&
                                  ((cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue) || f.Numero <= cond.NumeroHasta)
                                 select f;

                // Line filters: with a VAT filter, lines without Fk_codigo_iva are excluded; with
                // an article filter, only the listed Fk_articulo values pass.
                var lineas = from lin in db.Facturas_simpl_lineas
                             where (!hasIvas || (lin.Fk_codigo_iva != null && listIvas.Contains(lin.Fk_codigo_iva.Value))) &&
                             (!hasArticulos || listArticulos.Contains(lin.Fk_articulo))
                             select lin;

                // Inner join on Serie and Numero. A header with no matching line drops out, and a
                // header with several matching lines appears once per line until the Distinct
                // below.
                var ConLineas = from f in ConLineas1
                                join lin in lineas on
                                new { f.Serie, f.Numero } equals
                                new { lin.Serie, lin.Numero }
                                select lin;

                // Payment filter on Fk_forma_pago. Without one, every payment row passes, but the
                // join below still needs the header to have at least one payment row.
                var formasPago = from cab in db.Facturas_simpl_formas_pago
                                 where (!hasFormasPago || listFormasPago.Contains(cab.Fk_forma_pago))
                                 select cab;
                // Joins each matching line with each matching payment row of the same invoice. An
                // invoice with 3 lines and 2 payment rows yields 6 rows here, all carrying the
                // same serie/número.
                var final = from f in ConLineas
                            join lin in formasPago on
                            new { f.Serie, f.Numero } equals
                            new { lin.Serie, lin.Numero }
                            select lin;

                // ToList runs the composed query on the server. The projection to SerieNumero and
                // Distinct then happen in memory and rely on SerieNumero's own equality.
                IEnumerable<BelteFen.SerieNumero> pr = final.ToList().Select(
                    x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct();

                // Pairs already collected from earlier conditions are skipped through Equals, so a
                // pair matched by two conditions is listed once, at its first position.
                ListSerieNumero.AddRange(pr.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }
            return ListSerieNumero;
        }

        /// <summary>
        /// Genera un albarán a partir de la factura simplificada
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fk_forma_pago"></param>
        /// <param name="seriePorPC"></param>
        /// <param name="NoBuscarNumeroLibre"></param>
        /// <returns></returns>
        public Globales.ObjGlobal Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPC, bool NoBuscarNumeroLibre = false, bool retornarDataSetParaImpresion = true)
        {
            // Converts a simplified invoice into a stored sales albarán inside a three-minute
            // TransactionScope. It builds the albarán in memory and checks stock for restricted
            // articles. When editing, it deletes the albarán being replaced, then renumbers on
            // collision and saves. It updates the linked temporary and pre-order records and, on
            // request, returns the albarán print dataset, with the albarán itself as auxiliary
            // payload.
            Globales.ObjGlobal obGl = new Globales.ObjGlobal();

            // A blank seriePorPC stops the process before any query runs or transaction opens.
            if (string.IsNullOrEmpty(seriePorPC))
            {
                obGl.Estado = false;
                obGl.Mensaje = "Se tiene que indicar una serie de albarán en parámetros por PC";
                return obGl;
            }

            TransactionOptions option = new TransactionOptions();
            option.Timeout = TimeSpan.FromMinutes(3);
            // Required joins an ambient transaction if the caller already has one; otherwise it
            // starts a new one, which is rolled back unless Complete is reached.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, option))
            {
                // The albarán and its lines, lots, repartos and VAT rows exist only in memory
                // here; nothing is written until ApplyChanges and SaveChanges below.
                Alb_venta alb = generateAlbaranFromFacturaSimpl(obj, fk_forma_pago, seriePorPC, db, NoBuscarNumeroLibre);

                //CONTROL DE STOCK ARTICULOS
                var artsCheck = db.ExecuteStoreQuery<string>("SELECT Codigo FROM Articulos WHERE Tpv_no_vender_sin_estoc=1 AND Codigo IN " + Globales.Funciones.GetAggregateListSql(alb.Alb_venta_lineas.Select(x => x.Fk_articulo).ToList())).ToList();
                // Stock is checked only for articles flagged Tpv_no_vender_sin_estoc among the
                // albarán lines; when none are flagged, the whole check is skipped.
                if (artsCheck != null && artsCheck.Count > 0)
                {
                    // Documents that albarán lines refer to through Tipo_doc_asociado are passed
                    // to the stock validation alongside the albarán's own quantities.
                    var LstSerieNumero = alb.Alb_venta_lineas.Where(x => x.Tipo_doc_asociado.HasValue()).Select(x => new BelteFen.SerieNumero { SerieTipoDoc = x.Tipo_doc_asociado, Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.ToLong() }).ToList();
                    // Lot rows of the flagged articles are grouped by article, almacén and lot and
                    // summed, and only positive totals are validated. Example: two rows of the
                    // same article, almacén and lot with 2 and 3 become one entry of 5, while a
                    // group summing to -1 is left out.
                    var ListaArticulos = alb.Alb_venta_lineas.Where(x => artsCheck.Contains(x.Fk_articulo)).SelectMany(x => x.Alb_venta_lineas_lotes).GroupBy(x => new { x.Alb_venta_lineas.Fk_articulo, x.Almacen, x.Lote }).Select(x => new BelteFen.ArticuloLoteCantidadDTO { Articulo = x.Key.Fk_articulo, Almacen = x.Key.Almacen, Lote = x.Key.Lote, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();
                    // The validated document is labelled 'AV-' followed by obj's Serie and Numero,
                    // which generateAlbaranFromFacturaSimpl may already have replaced with the
                    // edited albarán's. It is checked at the albarán's Fecha_hora.
                    var validacion = dataManager.ValidaEstocCualquierDocumento(string.Format("AV-{0}/{1}", obj.Serie, obj.Numero), LstSerieNumero, alb.Fecha_hora.ToDateTime(), ListaArticulos);
                    if (!validacion.Estado)
                    {
                        obGl.LiteralList.AddList(validacion.LiteralList);
                    }
                    // Returning here leaves the scope without Complete, so nothing inside it is
                    // committed, and the caller receives the validation messages in LiteralList.
                    if (obGl.LiteralList.Count > 0)
                    {
                        obGl.Estado = false;
                        return obGl;
                    }
                }

                try
                {
                    //CONTROL DE EDICION
                    if (obj.Aux_serie_albaran_editado.HasValue())
                    {
                        //Si Se quiere actualizar
                        if (obj.Aux_numero_albaran_editado != null)
                        {
                            // When an existing albarán is being edited, the old one is deleted by
                            // serie and number before the rebuilt one is saved.
                            // generateAlbaranFromFacturaSimpl has already given the rebuilt
                            // albarán that same number.
                            dataManager.EjecutarSql(string.Format("DELETE FROM Alb_venta WHERE Serie='{0}' AND Numero={1}", obj.Aux_serie_albaran_editado.Replace("'", "''"), obj.Aux_numero_albaran_editado));
                        }
                    }
                    // Runs after the delete so an edited albarán's number is free again. A number
                    // that is still taken is replaced by the next free one across the header,
                    // lines, VAT rows and tax rows.
                    changeNumeroAlbaranIfExists(db, alb);
                    // ApplyChanges attaches the whole albarán graph with its tracked states, and
                    // SaveChanges writes it in one call.
                    db.Alb_venta.ApplyChanges(alb);
                    db.SaveChanges();
                    obGl.Estado = true;
                    obGl.Mensaje = "Actualizado correctamente";

                    // Once the albarán is saved, the temporary object tied to the invoice is
                    // removed by its Id.
                    if (obj.Aux_Id_temporal.HasValue)
                    {
                        db.ExecuteStoreCommand(string.Format("DELETE FROM Objetos_temporales WHERE Id='{0}'", obj.Aux_Id_temporal));
                    }
                    // The originating pre-order is marked SERVIDO. Its Doc_destino records
                    // 'AV-serie-número' from obj, whose Serie and Numero were replaced by the
                    // edited albarán's when editing.
                    if (obj.Aux_Id_ped_venta_previo.HasValue)
                    {
                        db.ExecuteStoreCommand("UPDATE Ped_venta_previo set estado={0},Doc_destino={1} WHERE Id={2}", (byte)Globales.EstadosPedidosEnum.SERVIDO, string.Format("{0}-{1}-{2}", "AV", obj.Serie, obj.Numero.ToString()), obj.Aux_Id_ped_venta_previo);
                    }
                    // The print dataset is read back by the albarán's final serie and number,
                    // after any renumbering.
                    if (retornarDataSetParaImpresion)
                    {
                        obGl.Serializa(GetDataSetAlbVenta(alb.Serie, alb.Numero));
                    }
                    obGl.SerializaAux(alb);
                    // Complete is reached only after every step above succeeded; any exception
                    // jumps to the catch and leaves the transaction uncommitted.
                    scope.Complete();

                    return obGl;
                }
                catch (Exception ex)
                {
                    // Failures come back with Estado false and the outer message, followed by the
                    // inner exception message, if any, after a carriage return.
                    obGl.Estado = false;
                    obGl.Mensaje = ex.Message;
                    obGl.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    obGl.AddException(ex);
                    return obGl;
                }
            }
        }

        /// <summary>
        /// Returns, serialized, every header whose Fecha_hora lies between the start and end dates
        /// of cond, both inclusive. Payment rows, VAT rows, lines and the Cierres_caja navigation
        /// come loaded; errors come back as Estado false with the messages joined by ' - '.
        /// </summary>
        public Globales.ObjGlobal Facturas_simpl_GetByIdIncludesExportacion(Globales.Condicion cond)
        {
            Globales.ObjGlobal obGl = new Globales.ObjGlobal();
            try
            {
                // ToDateTimeHoraMinima and ToDateTimeHoraMaxima turn the condition dates into the
                // two bounds compared in the query below.
                DateTime fechaDesde = cond.FechaInicio.ToDateTimeHoraMinima();
                DateTime fechaHasta = cond.FechaFin.ToDateTimeHoraMaxima();
                var it = from e in db.Facturas_simpl_cabecera.Include("Facturas_simpl_formas_pago").Include("Facturas_simpl_ivas").Include("Facturas_simpl_lineas").Include("Cierres_caja")
                         where e.Fecha_hora >= fechaDesde && e.Fecha_hora <= fechaHasta
                         select e;
                obGl.Estado = true;
                obGl.Serializa(it.ToList());
                return obGl;
            }
            catch (Exception ex)
            {
                string mensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obGl.Estado = false;
                obGl.Mensaje = mensaje;
                return obGl;
            }
        }

        /// <summary>
        /// Obtiene el dataset del albarán para su povisualización
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public DataSet GetDataSetAlbVenta(string serie, long numero)
        {
            // Loads the albarán print dataset in one nine-statement batch. Both an albarán with no
            // header row and any exception yield an empty DataSet with no tables, so callers
            // cannot tell these two outcomes apart.
            try
            {
                // Single quotes in serie are doubled before it is spliced into each statement;
                // numero is a long, so it is written as digits.
                serie = serie?.Replace("'", "''");
                System.Data.DataSet FacturaVenta = dataManager.TornaDataSetConsulta("SELECT * FROM AlbaranesVenta WHERE serie='" + serie + "' AND Numero=" + numero + ";" +
                    "SELECT * FROM AlbaranesVentaLineas WHERE serie='" + serie + "' AND Numero=" + numero + ";" +
                    "SELECT * FROM AlbaranesVentaIvas WHERE serie='" + serie + "' AND Numero=" + numero + ";" +
                    "SELECT * FROM AlbaranesVentaImpuestos WHERE serie='" + serie + "' AND Numero=" + numero + ";" +
                    "SELECT * FROM AlbaranesVentaLineasLotes WHERE serie='" + serie + "' AND Numero=" + numero + ";" +
                    "SELECT * FROM AlbaranesVentaLineasImpuestos WHERE serie='" + serie + "' AND Numero=" + numero + ";" +
                    "SELECT TOP 1 * FROM Parametros;" +
                    "SELECT * FROM Ivas;" +
                    "select * from mensaje where Alb_venta = 1  or Alb_venta_fito=1 ");
                // Tables are named by statement position, and only when the AlbaranesVenta header
                // statement returned rows.
                if (FacturaVenta.Tables[0].Rows.Count > 0)
                {
                    FacturaVenta.Tables[0].TableName = "AlbaranesVenta";
                    FacturaVenta.Tables[1].TableName = "AlbaranesVentaLineas";
                    FacturaVenta.Tables[2].TableName = "AlbaranesVentaIvas";
                    FacturaVenta.Tables[3].TableName = "AlbaranesVentaImpuestos";
                    FacturaVenta.Tables[4].TableName = "AlbaranesVentaLineasLotes";
                    FacturaVenta.Tables[5].TableName = "AlbaranesVentaLineasImpuestos";
                    FacturaVenta.Tables[6].TableName = "Parametros";
                    FacturaVenta.Tables[7].TableName = "Ivas";
                    FacturaVenta.Tables[8].TableName = "Mensajes";
                    return FacturaVenta;
                }
                else
                {
                    return new DataSet();
                }
            }
            catch (Exception)
            {
                return new DataSet();
            }
        }

        /// <summary>
        /// Checks the albarán number through an Alb_ventaRepository on the same db context. If the
        /// number is taken, a free one from GetNumeroSerieLibre is written to the header and copied
        /// to every line, VAT row and tax row. Lot rows are not renumbered; they point to their
        /// line through fk_Id_linea.
        /// </summary>
        private void changeNumeroAlbaranIfExists(Entities db, Alb_venta alb)
        {
            Alb_ventaRepository obRpAlbaranesVenta = new Alb_ventaRepository(db, dataManager.Variables);
            if (obRpAlbaranesVenta.ExistsNumero(alb.Serie, alb.Numero, db))
            {
                alb.Numero = obRpAlbaranesVenta.GetNumeroSerieLibre(alb.Serie, db);
                foreach (Alb_venta_lineas item in alb.Alb_venta_lineas)
                {
                    item.Numero = alb.Numero;
                }
                foreach (Alb_venta_ivas item in alb.Alb_venta_ivas)
                {
                    item.Numero = alb.Numero;
                }
                foreach (Alb_venta_impuestos item in alb.Alb_venta_impuestos)
                {
                    item.Numero = alb.Numero;
                }
            }
        }

        /// <summary>
        /// Inserts an albarán row by row through HacerInsertAutomatico: the header first, then each
        /// line followed by its tax, lot and reparto rows, then the header VAT and tax rows. Each
        /// parent is thus written before its children. The first exception stops the sequence and
        /// is reported in gb, and rows already inserted are not removed here.
        /// </summary>
        public Globales.ObjGlobal InsertarAlbaranVenta(Entities db, Alb_venta obj)
        {
            //Actualizamos
            Globales.ObjGlobal gb = new Globales.ObjGlobal() { Estado = false };
            try
            {
                dataManager.HacerInsertAutomatico(db, obj, "Alb_venta");

                foreach (var linea in obj.Alb_venta_lineas)
                {
                    dataManager.HacerInsertAutomatico(db, linea, "Alb_venta_lineas");
                    foreach (var linImp in linea.Alb_venta_lineas_impuestos)
                    {
                        dataManager.HacerInsertAutomatico(db, linImp, "Alb_venta_lineas_impuestos");
                    }
                    foreach (var linLot in linea.Alb_venta_lineas_lotes)
                    {
                        dataManager.HacerInsertAutomatico(db, linLot, "Alb_venta_lineas_lotes");
                    }
                    foreach (var rep in linea.Alb_venta_repartos)
                    {
                        dataManager.HacerInsertAutomatico(db, rep, "Alb_venta_repartos");
                    }
                }

                //Ivas
                foreach (var iva in obj.Alb_venta_ivas)
                {
                    dataManager.HacerInsertAutomatico(db, iva, "Alb_venta_ivas");
                }
                //Impuestos
                foreach (var imp in obj.Alb_venta_impuestos)
                {
                    dataManager.HacerInsertAutomatico(db, imp, "Alb_venta_impuestos");
                }
                gb.Estado = true;

                return gb;
            }
            catch (Exception ex)
            {
                // On failure, the payload is false and the messages are joined with a carriage
                // return.
                gb.Serializa(false);
                gb.Estado = false;
                gb.Mensaje = ex.Message;
                gb.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                gb.AddException(ex);
            }
            return gb;
        }

        /// <summary>
        /// Genera un albarán a partir de la factura simplificada
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fk_forma_pago"></param>
        /// <param name="seriePorPc"></param>
        /// <param name="db"></param>
        /// <param name="NoBuscarNumeroLibre"></param>
        /// <returns></returns>
        public Alb_venta generateAlbaranFromFacturaSimpl(Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc, Entities db, bool NoBuscarNumeroLibre = false)
        {
            // Albarán series priority: the centre's Fk_serie_alb_venta_tpv, then seriePorPc, then
            // Parametros.Serie_alb_venta_tpv, then Parametros.Serie_alb_venta. Example: a centre
            // without a series and seriePorPc 'T1' give 'T1'.
            string serieAlbaran = seriePorPc;
            var centro = db.Centros.FirstOrDefault(x => x.Codigo == obj.Fk_centro);
            if (centro != null)
            {
                if (!string.IsNullOrEmpty(centro.Fk_serie_alb_venta_tpv))
                {
                    serieAlbaran = centro.Fk_serie_alb_venta_tpv;
                }
            }

            // Parametros row with Codigo 1. It is dereferenced without a null check both for the
            // series fallback and for the default TPV lot used on lines below.
            Parametro param = db.Parametros.FirstOrDefault(x => x.Codigo == 1);
            if (string.IsNullOrEmpty(serieAlbaran))
            {
                serieAlbaran = !string.IsNullOrEmpty(param.Serie_alb_venta_tpv) ? param.Serie_alb_venta_tpv : param.Serie_alb_venta;
            }

            PersonaRepository obPr = new PersonaRepository(db, dataManager.Variables);
            // Client addresses are read once and reused further down to pick the shipping and
            // fiscal addresses.
            List<Personas_direcciones> ltDirecciones = obPr.GetDireccionesPersona(obj.Fk_cliente);

            // Editing an albarán forces reuse of its number. obj.Serie and obj.Numero are
            // overwritten with the edited albarán's, and the caller sees this because obj is
            // changed in place.
            if (obj.Aux_serie_albaran_editado.HasValue())
            {
                //Si Se quiere actualizar
                if (obj.Aux_numero_albaran_editado != null)
                {
                    NoBuscarNumeroLibre = true;
                    obj.Serie = obj.Aux_serie_albaran_editado;
                    obj.Numero = (long)obj.Aux_numero_albaran_editado;
                }
            }

            Alb_venta alb = new Alb_venta();
            alb.Serie = serieAlbaran;
            // With NoBuscarNumeroLibre, the albarán reuses obj.Numero; otherwise the next free
            // number of the series comes from GetNumeroLibreSeries for ALBARAN_VENTA.
            if (NoBuscarNumeroLibre)
            {
                alb.Numero = obj.Numero;
            }
            else
            {
                alb.Numero = dataManager.GetNumeroLibreSeries(alb.Serie, TipoSerie.ALBARAN_VENTA);
            }
            alb.Fecha_hora = obj.Fecha_hora;
            alb.Fecha_hora_real = DateTime.Now;
            alb.Codigo_cliente = obj.Fk_cliente;
            // The client Persona is loaded by Fk_cliente and read without a null check for payment
            // days, notes and Albaran_valorado, so the invoice needs an existing client.
            alb.Persona = db.Personas.FirstOrDefault(x => x.Codigo == alb.Codigo_cliente);

            alb.Divisa = obj.Fk_divisa;
            alb.Forma_pago = fk_forma_pago;
            alb.Forma_envio = null;
            alb.Formas_de_pago = db.Formas_de_pago.FirstOrDefault(x => x.Codigo == alb.Forma_pago);
            alb.Dia_pago1 = alb.Persona.Dia_pago1;
            alb.Dia_pago2 = alb.Persona.Dia_pago2;
            alb.Dia_pago3 = alb.Persona.Dia_pago3;
            alb.Codigo_transportista = obj.Codigo_transportista;
            alb.Matricula = obj.Matricula;
            alb.Conductor_nombre = obj.Conductor_nombre;
            alb.Conductor_dni = obj.Conductor_dni;

            alb.Representante1 = obj.Fk_representante1;
            alb.Representante2 = obj.Fk_representante2;
            alb.Representante3 = obj.Fk_representante3;
            alb.Representante4 = obj.Fk_representante4;
            alb.Representante5 = obj.Fk_representante5;
            alb.Dto_pp = obj.Dto_pp;
            alb.Dto_esp = obj.Dto_esp;

            alb.Su_referencia = obj.Su_referencia;
            alb.Notas_internas = obj.Notas_internas;
            alb.Notas_factura = obj.Notas_factura;
            // Client notes for albaranes and invoices go on a new line after the invoice notes.
            // When the invoice has no notes, the client notes are used alone; when the client has
            // none, the invoice notes stay unchanged.
            if (alb.Persona.Notas_albaranes_facturas.HasValue() && obj.Notas_factura.HasValue())
            {
                alb.Notas_factura = obj.Notas_factura + Environment.NewLine + alb.Persona.Notas_albaranes_facturas;
            }
            else if (alb.Persona.Notas_albaranes_facturas.HasValue() && !obj.Notas_factura.HasValue())
            {
                alb.Notas_factura = alb.Persona.Notas_albaranes_facturas;
            }

            // The amount to collect is the invoice total unchanged; base, VAT, IRPF and surcharge
            // totals are summed from the VAT rows at the end.
            alb.Total_factura = obj.Total_factura;
            alb.Total_cobrar_pagar = obj.Total_factura;
            alb.Codigo_direccion_envio = obPr.GetDireccionEnvioPersona(ltDirecciones);
            alb.Codigo_direccion_fiscal = obPr.GetDireccionFiscalPersona(ltDirecciones);
            alb.Fk_centro = obj.Fk_centro;
            // Each generated albarán, line, lot row, reparto and VAT row gets a fresh Guid;
            // nothing reuses the invoice's Ids.
            alb.Id = Guid.NewGuid();
            alb.Usuario_creacion = variablesConexion.UsuarioApp;
            alb.Fecha_creacion = DateTime.Now;
            alb.Usuario_modificacion = null;
            alb.Fecha_modificacion = null;
            alb.Tarifa = obj.Tarifa;
            alb.Valorado = alb.Persona.Albaran_valorado;
            alb.Tarifa_iva_incluido = obj.Iva_incluido;
            alb.Fk_empresa = obj.Fk_empresa;
            // Bultos and quantity totals are sums over the source invoice lines, negative
            // quantities included.
            alb.Total_bultos = obj.Facturas_simpl_lineas.Sum(x => x.Bultos);
            alb.Total_cantidad = obj.Facturas_simpl_lineas.Sum(x => x.Cantidad);
            alb.Nombre_cliente = obj.Nombre_cliente;
            alb.num_carnet_aplicador = obj.num_carnet_aplicador;
            alb.Dni_propietario_carnet_aplicador = obj.Dni_propietario_carnet_aplicador;
            alb.Identificacion_cliente = obj.Identificacion_cliente;
            alb.Direccion_completa = obj.Direccion_completa;
            alb.Municipio = obj.Municipio;
            alb.Codigo_postal = obj.Codigo_postal;
            alb.Provincia = obj.Provincia;
            alb.Pais = obj.Pais;
            alb.Telefono = obj.Telefono;
            alb.Codigo_ropo = obj.Codigo_ropo;
            alb.Fecha_caducidad_carnet_aplicador = obj.Fecha_caducidad_carnet_aplicador;
            alb.Autoconsumo = obj.Autoconsumo;
            alb.Terminal = obj.Terminal;

            alb.Fk_cierre_caja = obj.Fk_cierre_caja;
            // Total_impuestos is zero and no Alb_venta_impuestos rows are created here, so only
            // the VAT rows carry tax amounts.
            alb.Total_impuestos = 0;
            alb.Tpv = true;
            // Lines are renumbered 1, 2, 3 and so on, in the order of the invoice lines, whatever
            // their original Linea values.
            short linea = 1;
            foreach (var linea2 in obj.Facturas_simpl_lineas)
            {
                // Mapster copies matching properties from the invoice line using MC_Olds.
                // Identity, keys, line number and VAT code are then set explicitly.
                Alb_venta_lineas fac = linea2.Adapt<Alb_venta_lineas>(Aplicacion.MapsterConfigClass.MC_Olds);
                fac.Bultos = linea2.Bultos.ToDecimalNullable();
                fac.Id = Guid.NewGuid();
                fac.Serie = alb.Serie;
                fac.Numero = alb.Numero;
                fac.Linea = linea;
                linea++;
                fac.Codigo_iva = linea2.Fk_codigo_iva;

                // Describes this line for the lot search, which is used only when no lot can be
                // taken directly from the invoice line.
                LineaLoteGenerica gdc = new LineaLoteGenerica
                {
                    Almacen = linea2.Fk_almacen,
                    Articulo = linea2.Fk_articulo,
                    Cantidad = linea2.Cantidad ?? 0,
                    Lote = linea2.Lote,
                    Centro = obj.Fk_centro
                };

                // First throws when the article code does not exist, which aborts the whole
                // conversion.
                Articulo art = db.Articulos.First(x => x.Codigo == linea2.Fk_articulo);
                var pRepartosSQL = linea2.Facturas_simpl_lineas_repartos.ToList();
                // Repartos already on the invoice line are carried over. CalcularImportes splits
                // the line's Importe_base by their percentages, and reparto[i] is paired with the
                // i-th reparto. Each new row is marked Added so that ApplyChanges inserts it.
                if (pRepartosSQL.Any())
                {
                    decimal[] reparto = RepartosCalculo.CalcularImportes(Convert.ToDecimal(fac.Importe_base), pRepartosSQL.Select(x => x.Porcentaje ?? 0).ToList());
                    for (int i = 0; i < pRepartosSQL.Count; i++)
                    {
                        Alb_venta_repartos repart = new Alb_venta_repartos
                        {
                            id = Guid.NewGuid(),
                            fk_codigo_reparto = pRepartosSQL[i].fk_codigo_reparto,
                            fk_linea = linea2.Id,
                            importe = reparto[i],
                            Porcentaje = pRepartosSQL[i].Porcentaje
                        };
                        repart.MarkAsAdded();
                        fac.Alb_venta_repartos.Add(repart);
                    }
                }
                // The article's sales account goes onto the line. Reparto templates for that
                // account, centre and date are applied only when the invoice line brought no
                // repartos of its own.
                if (art != null && art.Fk_cuenta_ventas.HasValue())
                {
                    fac.Fk_cuenta_contable = art.Fk_cuenta_ventas;

                    if (!pRepartosSQL.Any())
                    {
                        var aux = dataManager.GetPlantillasRepartoLinea(db, linea2.Fk_articulo, fac.Fk_cuenta_contable, obj.Fk_centro, obj.Fecha_hora);
                        foreach (var pl in aux)
                        {
                            // Template breakdown rows are ordered by Porcentaje before the
                            // calculation, and the same order pairs each amount with its reparto
                            // code.
                            var desglose = pl.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();
                            //Cálculo de los repartos
                            decimal[] reparto = RepartosCalculo.CalcularImportes(Convert.ToDecimal(fac.Importe_base), desglose.Select(x => (decimal)x.Porcentaje).ToList());
                            for (int i = 0; i < desglose.Count; i++)
                            {
                                Alb_venta_repartos repart = new Alb_venta_repartos
                                {
                                    id = Guid.NewGuid(),
                                    fk_codigo_reparto = desglose[i].Fk_reparto,
                                    fk_linea = linea2.Id,
                                    importe = reparto[i],
                                    Porcentaje = desglose[i].Porcentaje
                                };
                                repart.MarkAsAdded();
                                fac.Alb_venta_repartos.Add(repart);
                            }
                        }
                    }
                }

                // The invoice line's own lot is used as a single lot row in three cases: the line
                // has both lot and almacén; the article's Seleccion_lotes_tpv is 0 and a lot is
                // given; or the quantity is negative and a lot is given.
                if ((linea2.Lote.HasValue() && linea2.Fk_almacen.HasValue()) || (art?.Seleccion_lotes_tpv == 0 && linea2.Lote.HasValue()) || (linea2.Cantidad < 0 && linea2.Lote.HasValue()))
                {
                    Alb_venta_lineas_lotes linLote = new Alb_venta_lineas_lotes
                    {
                        Id = Guid.NewGuid()
                    };
                    linLote.fk_Id_linea = fac.Id;
                    linLote.Lote = linea2.Lote;
                    linLote.Cantidad = linea2.Cantidad.ToDecimal();

                    // A missing almacén falls back to the per-PC default TPV almacén carried on
                    // the header.
                    if (linea2.Fk_almacen == null)
                    {
                        linLote.Almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                    }
                    else
                    {
                        linLote.Almacen = linea2.Fk_almacen;
                    }
                    fac.Alb_venta_lineas_lotes.Add(linLote);
                }
                else if (linea2.Cantidad < 0 && !linea2.Lote.HasValue())
                {
                    Alb_venta_lineas_lotes linLote = new Alb_venta_lineas_lotes
                    {
                        Id = Guid.NewGuid()
                    };

                    linLote.fk_Id_linea = fac.Id;
                    linLote.Lote = param.Lote_defecto_tpv;
                    linLote.Cantidad = linea2.Cantidad.ToDecimal();
                    linLote.Almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;

                    fac.Alb_venta_lineas_lotes.Add(linLote);
                }
                else
                {
                    // In every other case, lot rows come from the lot search for this line,
                    // keeping only candidates with an almacén, a lot and a positive quantity.
                    foreach (LineaLoteGenerica linLoteGen in dataManager.BuscaLotesGetLineasLotesGenericas(art.Seleccion_lotes_tpv, art.Opciones_fifo_tpv, TipoSerie.ALBARAN_VENTA, obj.Usuario, gdc, BuscarLotesEnum.VENTA).Where(x => !x.Almacen.IsNullOrEmptyOrWhiteSpace() && !x.Lote.IsNullOrEmptyOrWhiteSpace() && x.Cantidad > 0))
                    {
                        Alb_venta_lineas_lotes translLot = new Alb_venta_lineas_lotes
                        {
                            Id = Guid.NewGuid()
                        };
                        translLot.fk_Id_linea = fac.Id;
                        translLot.Lote = linLoteGen.Lote;
                        translLot.Lote_etiqueta = linLoteGen.Lote_etiqueta;
                        translLot.Cantidad = linLoteGen.Cantidad;
                        translLot.Almacen = linLoteGen.Almacen;

                        fac.Alb_venta_lineas_lotes.Add(translLot);
                    }

                    //Si la suma de todos los lotes encontrados es menor que la cantidad de la linea, ponemos el lote defecto tpv con la diferencia de las cantidades
                    decimal difCantidad = (linea2.Cantidad ?? 0) - ((decimal)fac.Alb_venta_lineas_lotes.Sum(x => x.Cantidad));
                    // Example: a line of 10 with found lots of 4 and 3 leaves 3, which goes to the
                    // default TPV lot; when the found lots cover 10 or more, nothing is added.
                    if (difCantidad > 0)
                    {
                        Alb_venta_lineas_lotes fac_d = new Alb_venta_lineas_lotes
                        {
                            Id = Guid.NewGuid()
                        };
                        fac_d.fk_Id_linea = fac.Id;
                        fac_d.Lote = param.Lote_defecto_tpv;
                        fac_d.Cantidad = difCantidad;
                        fac_d.Almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                        fac.Alb_venta_lineas_lotes.Add(fac_d);
                    }
                }
                alb.Alb_venta_lineas.Add(fac);
            }

            // Each invoice VAT row becomes an albarán VAT row with a new Id and the albarán's
            // serie and número; the amounts are copied unchanged.
            foreach (Facturas_simpl_ivas ivaNew in obj.Facturas_simpl_ivas)
            {
                Alb_venta_ivas iva = new Alb_venta_ivas()
                {
                    Id = Guid.NewGuid()
                };
                iva.Serie = alb.Serie;
                iva.Numero = alb.Numero;
                iva.Codigo_iva = ivaNew.Codigo_iva;
                iva.Valor_iva = ivaNew.Valor_iva;
                iva.Valor_irpf = ivaNew.Valor_irpf;
                iva.Valor_recargo = ivaNew.Valor_recargo;
                iva.Imp_dto_pp = ivaNew.Imp_dto_pp;
                iva.Imp_dto_esp = ivaNew.Imp_dto_esp;
                iva.Importe_base = ivaNew.Importe_base;

                iva.Importe_neto = ivaNew.Importe_neto;
                iva.Importe_irpf = ivaNew.Importe_irpf;
                iva.Importe_iva = ivaNew.Importe_iva;
                iva.Importe_recargo = ivaNew.Importe_recargo;
                iva.Importe_total = ivaNew.Importe_total;
                alb.Alb_venta_ivas.Add(iva);
            }

            // Header totals are sums of the copied VAT rows, with null amounts counted as 0.
            alb.Total_irpf = obj.Facturas_simpl_ivas.Sum(x => (decimal?)x.Importe_irpf ?? 0);
            alb.Total_recargo = obj.Facturas_simpl_ivas.Sum(x => (decimal?)x.Importe_recargo ?? 0);
            alb.Total_iva = obj.Facturas_simpl_ivas.Sum(x => (decimal?)x.Importe_iva ?? 0);
            alb.Total_base = obj.Facturas_simpl_ivas.Sum(x => (decimal?)x.Importe_base ?? 0);

            return alb;
        }
        /// <summary>
        /// Deletes from a serialized ObjGlobal by passing the deserialized header to DeleteFactura.
        /// </summary>
        public override Globales.ObjGlobal Delete(Globales.ObjGlobal obj)
        {
            Facturas_simpl_cabecera obje = obj.DeSerializa<Facturas_simpl_cabecera>();
            return DeleteFactura(obje);
        }

        /// <summary>
        /// Refuses to delete digitally signed invoices, checked as document type 'FS'. Otherwise it
        /// deletes the header row by serie and número and returns the header object serialized,
        /// both on success and on failure.
        /// </summary>
        public Globales.ObjGlobal DeleteFactura(Facturas_simpl_cabecera obj)
        {
            //Actualizamos si se puede
            Globales.ObjGlobal gb = new Globales.ObjGlobal();
            try
            {
                if (dataManager.DocIsSigned("FS", obj.Serie, obj.Numero))
                {
                    gb.Estado = false;
                    gb.Mensaje = "Este documento está firmado digitalmente, no se puede modificar ni borrar.";
                    return gb;
                }
                // Only a DELETE on Facturas_simpl_cabecera is issued here, as a parameterized
                // store command that runs at once, independently of SaveChanges.
                db.ExecuteStoreCommand("DELETE FROM Facturas_simpl_cabecera WHERE Serie={0}  AND Numero={1}", obj.Serie, obj.Numero);
                db.SaveChanges();
                gb.Estado = true;
                gb.Mensaje = "Factura eliminada correctamente";
                gb.Serializa(obj);
                return gb;
            }
            catch (Exception ex)
            {
                gb.Estado = false;
                gb.Mensaje = ex.Message;
                gb.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                gb.AddException(ex);
                gb.Serializa(obj);
                return gb;
            }
        }

        /// <summary>
        /// Changes only the client and TPV person of a stored invoice and replaces its payment rows
        /// with the ones in obj. It also updates the TPV person record, stamps the linked cash
        /// closing and returns the refreshed print dataset.
        /// </summary>
        public Globales.ObjGlobal Facturas_simpl_cabecera_UpdatePersonaFormasPago_DatosImpresion(Facturas_simpl_cabecera obj)
        {
            //Actualizamos
            Globales.ObjGlobal gb = new Globales.ObjGlobal();
            try
            {
                // The stored header is loaded by serie and número; if it is missing, the
                // assignment below throws and the error comes back through the catch.
                Facturas_simpl_cabecera objSQL = db.Facturas_simpl_cabecera.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                objSQL.Fk_cliente = obj.Fk_cliente;
                objSQL.Fk_persona_tpv = obj.Fk_persona_tpv;

                // Every stored payment row is marked Deleted, then each payment row of obj is
                // added as a clone, so the stored payments end up equal to obj's whatever rows
                // changed.
                foreach (var item in db.Facturas_simpl_formas_pago.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero))
                {
                    item.MarkAsDeleted();
                    db.Facturas_simpl_formas_pago.ApplyChanges(item);
                }
                foreach (var item in obj.Facturas_simpl_formas_pago)
                {
                    // Cloning and clearing the header navigation keep ApplyChanges to the payment
                    // row itself, without attaching obj's header graph through it.
                    var clonar = Globales.Funciones.Clone(item);
                    clonar.MarkAsAdded();
                    clonar.Facturas_simpl_cabecera = null;
                    db.Facturas_simpl_formas_pago.ApplyChanges(clonar);
                }
                if (obj.Personas_TPV != null)
                {
                    // StopTracking around clearing the navigation keeps that change out of the
                    // clone's tracked changes before ApplyChanges sees it.
                    var clonar = Globales.Funciones.Clone(obj.Personas_TPV);
                    clonar.StopTracking();
                    clonar.Facturas_simpl_cabecera = null;
                    clonar.StartTracking();
                    db.Personas_TPV.ApplyChanges(clonar);
                }
                // Only Fk_cliente and Fk_persona_tpv were changed on the stored header. One
                // SaveChanges writes the header, the payment deletions and inserts, and the TPV
                // person.
                db.Facturas_simpl_cabecera.ApplyChanges(objSQL);
                db.SaveChanges();
                //CIERRE DE CAJA, LOS IMPORTES PAGADOS DE LAS FORMAS DE PAGO
                if (obj.Fk_cierre_caja.HasValue)
                {
                    // Only the cash closing's modification user and date are updated, copied from
                    // obj; its amounts are not recalculated here.
                    var cierre = db.Cierres_caja.FirstOrDefault(x => x.Id == obj.Fk_cierre_caja);
                    if (cierre != null)
                    {
                        cierre.Usuario_modifica = obj.Usuario_modificacion;
                        cierre.Fecha_modificacion = obj.Fecha_modificacion;
                        db.Cierres_caja.ApplyChanges(cierre);
                        db.SaveChanges();
                    }
                }

                // The print dataset is read after saving, so it reflects the new payment rows.
                DataSet ds = GetDataSetConsulta(obj.Serie, obj.Numero);
                gb.Serializa(ds);
                gb.Estado = true;
                return gb;
            }
            catch (Exception ex)
            {
                gb.Estado = false;
                gb.Mensaje = ex.Message;
                gb.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                gb.AddException(ex);
                gb.Serializa(obj);
                return gb;
            }
        }

        /// <summary>
        /// Inserts a new invoice row by row through HacerInsertAutomatico: the header, then each
        /// line with its repartos, then the VAT rows and payment rows. Each reparto first gets
        /// fk_linea set to its line's Id, so it points to the line as inserted.
        /// </summary>
        public Globales.ObjGlobal InsertarFacturaSimplificada(Entities db, Facturas_simpl_cabecera factura)
        {
            //Actualizamos
            Globales.ObjGlobal gb = new Globales.ObjGlobal() { Estado = false };
            try
            {
                dataManager.HacerInsertAutomatico(db, factura, "Facturas_simpl_cabecera");

                foreach (var linea in factura.Facturas_simpl_lineas)
                {
                    dataManager.HacerInsertAutomatico(db, linea, "Facturas_simpl_lineas");
                    foreach (var linRep in linea.Facturas_simpl_lineas_repartos)
                    {
                        linRep.fk_linea = linea.Id;
                        dataManager.HacerInsertAutomatico(db, linRep, "Facturas_simpl_lineas_repartos");
                    }
                }

                //Ivas
                foreach (var iva in factura.Facturas_simpl_ivas)
                {
                    dataManager.HacerInsertAutomatico(db, iva, "Facturas_simpl_ivas");
                }

                //Formas de pago
                foreach (var formaPago in factura.Facturas_simpl_formas_pago)
                {
                    dataManager.HacerInsertAutomatico(db, formaPago, "Facturas_simpl_formas_pago");
                }

                gb.Estado = true;

                return gb;
            }
            catch (Exception ex)
            {
                gb.Serializa(false);
                gb.Estado = false;
                gb.Mensaje = ex.Message;
                gb.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                gb.AddException(ex);
            }
            return gb;
        }

        /// <summary>
        /// Saves a new or changed invoice through row inserts on the caller's db. It fills lots,
        /// and for new non-imported invoices sets the date to now and renumbers on collision. It
        /// then assigns raffle voucher numbers, inserts all rows and links the related invoice back
        /// to this one. It opens no transaction and calls no SaveChanges.
        /// </summary>
        public Globales.ObjGlobal CrearFacturaSimplificadaConInserts(Entities db, Facturas_simpl_cabecera obj, bool esImportación = false, bool serializaobjetoReturn = true)
        {
            //Actualizamos
            Globales.ObjGlobal gb = new Globales.ObjGlobal();

            // Runs first, so lines split across lots are already part of obj when it is renumbered
            // and inserted.
            generateLotesAutomaticosIfRequired(obj, obj.Usuario);

            // For a new invoice that is not an import, Fecha_hora becomes the current time and a
            // taken number is moved to the next free one; imports keep both.
            if (obj.ChangeTracker.State == ObjectState.Added && esImportación == false)
            {
                obj.Fecha_hora = DateTime.Now;
                changeNumeroFacturaIfExists(obj, db);
            }
            obj.Fecha_modificacion = DateTime.Now;
            obj.Usuario_modificacion = obj.Usuario;
            obj.Fecha_operacion = DateTime.Now;

            if (obj.ChangeTracker.State == ObjectState.Added)
            {
                Parametro par = db.Parametros.FirstOrDefault();
                // Vouchers apply only to new invoices with a positive total, vouchers enabled in
                // parameters, and at least one payment whose forma de pago has
                // Calculo_vales_sorteo.
                var vales = obj.Total_factura.ToDecimal() > 0 && par.Calculo_vales_en_tickets.ToBool() && db.Formas_de_pago.Where(x => x.Calculo_vales_sorteo == true).ToList().Any(x => obj.Facturas_simpl_formas_pago.Select(y => y.Fk_forma_pago).ToList().Contains(x.Codigo));
                // Calculo_vales_centros_excluidos is a comma-separated list compared with
                // Fk_centro as text, without trimming. '3,7' excludes centre 7, while '3, 7'
                // yields ' 7', which does not match.
                if (par.Calculo_vales_centros_excluidos.HasValue())
                {
                    var splitCentros = par.Calculo_vales_centros_excluidos.Split(',')?.ToList();
                    if (splitCentros != null)
                    {
                        if (splitCentros.Contains(obj.Fk_centro.ToString()))
                        {
                            vales = false;
                        }
                    }
                }


                if (vales)
                {
                    if (par.Calculo_vales_cada > 0)
                    {
                        if (!par.Calculo_vales_ultimo_numero.HasValue)
                        {
                            par.Calculo_vales_ultimo_numero = 0;
                        }

                        // Vouchers count the whole multiples of Calculo_vales_cada in the total.
                        // Example: total 125 and Calculo_vales_cada 50 give Truncate(2.5) = 2;
                        // with last number 40, the invoice gets vouchers 41 to 42, and the last
                        // number becomes 42.
                        int numvales = (int)System.Math.Truncate(obj.Total_factura.ToDecimal() / par.Calculo_vales_cada.ToDecimal());
                        if (numvales > 0)
                        {
                            obj.Vales_desde = par.Calculo_vales_ultimo_numero.Value + 1;
                            obj.Vales_hasta = par.Calculo_vales_ultimo_numero.Value + numvales;

                            par.Calculo_vales_ultimo_numero = obj.Vales_hasta;
                            // The parameter change is only applied to db here; it is written when
                            // the caller saves db.
                            db.Parametros.ApplyChanges(par);
                        }
                    }
                }
            }

            obj.AceptaFKs();


            //Insertamos las lineas
            Globales.ObjGlobal obGl = InsertarFacturaSimplificada(db, obj);

            // The result reflects only the insert outcome; the related-invoice update below runs
            // whatever that outcome was.
            if (obGl.Estado)
            {
                gb.Estado = true;
                gb.Mensaje = "Actualizado correctamente";
            }
            else
            {
                gb.Estado = false;
                gb.Mensaje = obGl.Mensaje;
            }
            // Links the related invoice back to this one: the row whose Serie/Numero equal obj's
            // Fk_serie_relacionada/Fk_numero_relacionada gets obj's Serie and Numero. Example: a
            // new B/12 related to A/5 makes A/5 point to B/12.
            if (obj.Fk_serie_relacionada != null)
            {
                if (obj.Fk_numero_relacionada != null)
                {
                    //Updateamos la Fk_relacionadas
                    db.ExecuteStoreCommand("UPDATE Facturas_simpl_Cabecera SET " +
                        "Fk_numero_relacionada={0}" +
                        ",Fk_serie_relacionada={1}" +
                        " WHERE Serie={2} AND Numero={3}", obj.Numero, obj.Serie, obj.Fk_serie_relacionada, obj.Fk_numero_relacionada);
                }
            }
            // string1 carries the final number, which after renumbering may differ from the one
            // sent in.
            gb.string1 = obj.Numero.ToString();
            if (serializaobjetoReturn)
            {
                gb.Serializa(obj);
            }
            return gb;
        }

        /// <summary>
        /// Saves an invoice through the shared db context in a single SaveChanges. It fills lots,
        /// dates and numbers, assigns vouchers and applies the whole graph. It links the related
        /// invoice and creates Lote rows for manual lots and wallet movements. After saving, it
        /// removes the temporary object and marks the pre-order served.
        /// </summary>
        public Globales.ObjGlobal GuardaFacturaInterna(Facturas_simpl_cabecera obj, bool esImportación = false, bool serializaobjetoReturn = true)
        {
            //Actualizamos
            Globales.ObjGlobal gb = new Globales.ObjGlobal();

            generateLotesAutomaticosIfRequired(obj, obj.Usuario);

            if (obj.ChangeTracker.State == ObjectState.Added && esImportación == false)
            {
                // A new invoice keeps its Fecha_hora if it has one; only a missing one becomes
                // now.
                if (!obj.Fecha_hora.HasValue)
                {
                    obj.Fecha_hora = DateTime.Now;
                }
                changeNumeroFacturaIfExists(obj, db);
            }
            else
            {
                // Modification user and date are stamped only when the invoice is not a new one,
                // or is an import.
                obj.Fecha_modificacion = DateTime.Now;
                obj.Usuario_modificacion = obj.Usuario;
            }
            obj.Fecha_operacion = DateTime.Now;

            Parametro par;
            // Voucher assignment follows the same rule as in CrearFacturaSimplificadaConInserts.
            // It counts the whole multiples of Calculo_vales_cada in the total, numbers them on
            // from Calculo_vales_ultimo_numero and skips excluded centres.
            if (obj.ChangeTracker.State == ObjectState.Added)
            {
                par = db.Parametros.FirstOrDefault();
                var vales = obj.Total_factura.ToDecimal() > 0 && par.Calculo_vales_en_tickets.ToBool() && db.Formas_de_pago.Where(x => x.Calculo_vales_sorteo == true).ToList().Any(x => obj.Facturas_simpl_formas_pago.Select(y => y.Fk_forma_pago).ToList().Contains(x.Codigo));
                if (par.Calculo_vales_centros_excluidos.HasValue())
                {
                    var splitCentros = par.Calculo_vales_centros_excluidos.Split(',')?.ToList();
                    if (splitCentros != null)
                    {
                        if (splitCentros.Contains(obj.Fk_centro.ToString()))
                        {
                            vales = false;
                        }
                    }
                }

                if (vales)
                {
                    if (par.Calculo_vales_cada > 0)
                    {
                        if (!par.Calculo_vales_ultimo_numero.HasValue)
                        {
                            par.Calculo_vales_ultimo_numero = 0;
                        }

                        int numvales = (int)System.Math.Truncate(obj.Total_factura.ToDecimal() / par.Calculo_vales_cada.ToDecimal());
                        if (numvales > 0)
                        {
                            obj.Vales_desde = par.Calculo_vales_ultimo_numero.Value + 1;
                            obj.Vales_hasta = par.Calculo_vales_ultimo_numero.Value + numvales;

                            par.Calculo_vales_ultimo_numero = obj.Vales_hasta;
                            db.Parametros.ApplyChanges(par);
                        }
                    }
                }
            }

            obj.AceptaFKs();
            // ApplyChanges attaches the invoice with all its lines, VAT rows and payment rows
            // according to their tracked states; the write happens at the single SaveChanges
            // below.
            db.Facturas_simpl_cabecera.ApplyChanges(obj);
            gb.Estado = true;

            //ACTUALIZAMOS FACTURAS RELACIONADAS
            if (obj.Fk_serie_relacionada != null)
            {
                if (obj.Fk_numero_relacionada != null)
                {
                    // The related invoice is loaded and pointed back at this one; when it does not
                    // exist, nothing is linked.
                    var fsRel = db.Facturas_simpl_cabecera.FirstOrDefault(x => x.Serie == obj.Fk_serie_relacionada && x.Numero == obj.Fk_numero_relacionada);
                    if (fsRel != null)
                    {
                        fsRel.Fk_numero_relacionada = obj.Numero;
                        fsRel.Fk_serie_relacionada = obj.Serie;
                        db.Facturas_simpl_cabecera.ApplyChanges(fsRel);
                    }
                }
            }


            // For each line with a manually entered lot, a Lote row is created when the database
            // has none for that article and lot. The lot text also serves as its label, and the
            // invoice date as lot date.
            foreach (var item in obj.Facturas_simpl_lineas)
            {
                if (item.Lote_manual.GetValueOrDefault(false))
                {
                    if (!db.Lotes.Any(x => x.Fk_articulo == item.Fk_articulo && x.Lote1 == item.Lote))
                    {
                        db.Lotes.AddObject(new Lote
                        {
                            Id = Guid.NewGuid(),
                            Fk_articulo = item.Fk_articulo,
                            Lote1 = item.Lote,
                            Lote_etiqueta = item.Lote,
                            Fecha_lote = obj.Fecha_hora
                        });
                    }
                }
            }
            // Parameters are read again here because the wallet step below depends on
            // Tipo_monedero.
            par = db.Parametros.FirstOrDefault();
            // Wallet movements are created only for new invoices, and only when the wallet system
            // in parameters is not INACTIVO.
            if (obj.ChangeTracker.State == ObjectState.Added && par.Tipo_monedero.ToByte() != (byte)BelteFen.MonederoSistema.INACTIVO)
            {
                // Wallet discounts on the lines are summed into one entry movement ('E'). Example:
                // line discounts of 1.50 and 0.50 give one movement of 2.00; a sum of zero creates
                // none.
                decimal totalDescuentoMonedero = obj.Facturas_simpl_lineas.Sum(x => x.Importe_dto_monedero.ToDecimal());
                if (totalDescuentoMonedero > 0)
                {
                    Movs_monedero mov = new Movs_monedero
                    {
                        Id = Guid.NewGuid(),
                        Terminal = obj.Terminal,
                        Fecha = obj.Fecha_hora.ToDateTime(),
                        Fecha_valor = obj.Fecha_hora.ToDateTime(),
                        Fk_persona = obj.Fk_cliente,
                        Concepto = "Venta TPV",
                        E_S = "E",
                        Importe = totalDescuentoMonedero,
                        SerieTipoDoc_origen = "FS",
                        SerieTipoMov_origen = obj.Serie,
                        NumeroMov_origen = obj.Numero,
                        Usuario_alta = variablesConexion.UsuarioApp,
                        Fecha_alta = DateTime.Now
                    };
                    db.Movs_monedero.AddObject(mov);
                }

                // Each payment row whose forma de pago is flagged Monedero produces an exit
                // movement ('S') for that payment's amount.
                foreach (Facturas_simpl_formas_pago formaPago in obj.Facturas_simpl_formas_pago.ToList())
                {
                    var fpBD = db.Formas_de_pago.FirstOrDefault(x => x.Codigo == formaPago.Fk_forma_pago);
                    if (fpBD != null && fpBD.Monedero.ToBool())
                    {
                        Movs_monedero mov = new Movs_monedero
                        {
                            Id = Guid.NewGuid(),
                            Terminal = obj.Terminal,
                            Fecha = obj.Fecha_hora.ToDateTime()
                        };
                        // ACUMULATIVO values the movement at the invoice time; any other active
                        // type values it at 23:59:59 on the last day of the month before the
                        // invoice. Example: an invoice on day 15 of month 3 gets the last day of
                        // month 2.
                        if (par.Tipo_monedero.ToByte() == (byte)BelteFen.MonederoSistema.ACUMULATIVO)
                        {
                            mov.Fecha_valor = obj.Fecha_hora.ToDateTime();
                        }
                        else
                        {
                            //MONEDERO PREPAGO
                            //FECHA VALOR, COGEMOS LA FECHA ACTUAL, SACAMOS EL PRIMER DIA DEL MES,LE RESTAMOS UN DIA, Y POR ÚLTIMO LE PONEMOS 23:59:59 A LAS HORAS
                            DateTime fecha = obj.Fecha_hora.ToDateTime();
                            mov.Fecha_valor = new DateTime(fecha.Year, fecha.Month, 1).AddDays(-1).AddHours(23).AddMinutes(59).AddSeconds(59);
                        }

                        mov.Fk_persona = obj.Fk_cliente;
                        mov.Concepto = "Venta TPV";
                        mov.E_S = "S";
                        mov.Importe = formaPago.Importe;
                        mov.SerieTipoDoc_origen = "FS";
                        mov.SerieTipoMov_origen = obj.Serie;
                        mov.NumeroMov_origen = obj.Numero;
                        mov.Usuario_alta = variablesConexion.UsuarioApp;
                        mov.Fecha_alta = DateTime.Now;
                        db.Movs_monedero.AddObject(mov);
                    }
                }
            }

            // This one SaveChanges writes the header graph, the related invoice, the parameter
            // voucher counter, new lots and wallet movements.
            db.SaveChanges();
            // These store commands run after SaveChanges and outside its unit of work; the
            // pre-order gets Doc_destino 'FS-serie-número' with the final number.
            if (obj.Aux_Id_temporal.HasValue)
            {
                db.ExecuteStoreCommand(string.Format("DELETE FROM Objetos_temporales WHERE Id='{0}'", obj.Aux_Id_temporal));
            }
            if (obj.Aux_Id_ped_venta_previo.HasValue)
            {
                db.ExecuteStoreCommand("UPDATE Ped_venta_previo set estado={0},Doc_destino={1} WHERE Id={2}", (byte)Globales.EstadosPedidosEnum.SERVIDO, string.Format("{0}-{1}-{2}", "FS", obj.Serie, obj.Numero.ToString()), obj.Aux_Id_ped_venta_previo);
            }
            gb.Mensaje = "Actualizado correctamente";
            gb.string1 = obj.Numero.ToString();
            if (serializaobjetoReturn)
            {
                gb.Serializa(obj);
            }
            return gb;
        }

        /// <summary>
        /// Saves the invoice inside a TransactionScope after an optional stock check. Unless
        /// noImprimir is set, it returns the print dataset instead of the save result.
        /// </summary>
        public Globales.ObjGlobal Facturas_simpl_cabecera_UpdateAll_DatosImpresion(Facturas_simpl_cabecera obj, bool noImprimir = false)
        {
            Globales.ObjGlobal objRet = new Globales.ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    // Stock is validated only when some line's article has
                    // Tpv_no_vender_sin_estoc.
                    var artsCheck = db.ExecuteStoreQuery<string>("SELECT Codigo FROM Articulos WHERE Tpv_no_vender_sin_estoc=1 AND Codigo IN " + Globales.Funciones.GetAggregateListSql(obj.Facturas_simpl_lineas.Select(x => x.Fk_articulo).ToList())).ToList();
                    if (artsCheck != null && artsCheck.Count > 0)
                    {
                        // Lots are filled before grouping so the check sees each line's final lot
                        // and almacén. Lines completed here keep them in the second pass inside
                        // GuardaFacturaInterna.
                        generateLotesAutomaticosIfRequired(obj, obj.Usuario);

                        //CONTROL DE STOCK ARTICULOS
                        var LstSerieNumero = obj.Facturas_simpl_lineas.Where(x => x.Tipo_doc_asociado.HasValue()).Select(x => new BelteFen.SerieNumero { SerieTipoDoc = x.Tipo_doc_asociado, Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.ToLong() }).ToList();
                        // Invoice lines of the flagged articles are grouped by article, almacén
                        // and lot, and their quantities are summed. Only positive totals go to the
                        // validation, together with the documents the lines refer to.
                        var ListaArticulos = obj.Facturas_simpl_lineas.Where(x => artsCheck.Contains(x.Fk_articulo)).GroupBy(x => new { x.Fk_articulo, x.Fk_almacen, x.Lote }).Select(x => new BelteFen.ArticuloLoteCantidadDTO { Articulo = x.Key.Fk_articulo, Almacen = x.Key.Fk_almacen, Lote = x.Key.Lote, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();
                        var validacion = dataManager.ValidaEstocCualquierDocumento(string.Format("FS-{0}/{1}", obj.Serie, obj.Numero), LstSerieNumero, obj.Fecha_hora.ToDateTime(), ListaArticulos);
                        if (!validacion.Estado)
                        {
                            objRet.LiteralList.AddList(validacion.LiteralList);
                        }
                        if (objRet.LiteralList.Count > 0)
                        {
                            objRet.Estado = false;
                            // Returning inside the using disposes the scope without Complete, so
                            // no change is committed.
                            return objRet;
                        }
                    }

                    // GuardaFacturaInterna saves everything in one SaveChanges within this scope;
                    // Complete lets the scope commit when the using block ends.
                    objRet = GuardaFacturaInterna(obj);
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // Any exception, whether from the stock query or the save, leaves the scope
                    // uncommitted and returns the error with obj serialized.
                    objRet.Estado = false;
                    objRet.Mensaje = ex.Message;
                    objRet.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    objRet.AddException(ex);
                    objRet.Serializa(obj);
                    return objRet;
                }

            }

            // The print dataset is read after the scope has ended. A failure here comes back as
            // Estado false although the invoice has already been saved.
            if (objRet.Estado && !noImprimir)
            {
                try
                {
                    var ds = GetDataSetConsulta(obj.Serie, obj.Numero);
                    return new Globales.ObjGlobal(ds) { Estado = true };
                }
                catch (Exception ex)
                {
                    return new Globales.ObjGlobal { Estado = false, Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : "") };
                }
            }
            else
            {
                return objRet;
            }
        }

        /// <summary>
        /// Saves an invoice through db without vouchers or wallet movements. It fills lots,
        /// renumbers a new invoice on collision and stamps modification data with usuario. It links
        /// the related invoice if that invoice exists, then saves and accepts all changes.
        /// </summary>
        public Globales.ClsEstado<Facturas_simpl_cabecera> Facturas_simpl_cabecera_UpdateAll(Facturas_simpl_cabecera obj, string usuario)
        {
            //Actualizamos
            Globales.ClsEstado<Facturas_simpl_cabecera> cEstado = new Globales.ClsEstado<Facturas_simpl_cabecera>();

            // Runs before the try, so a failure while filling lots propagates to the caller
            // instead of coming back in cEstado.
            generateLotesAutomaticosIfRequired(obj, usuario);

            try
            {
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    changeNumeroFacturaIfExists(obj, db);
                }

                //Actualizamos
                obj.Fecha_modificacion = DateTime.Now;
                obj.Usuario_modificacion = usuario;
                obj.Fecha_operacion = DateTime.Now;
                db.Facturas_simpl_cabecera.ApplyChanges(obj);

                cEstado.Estado = true;

                if (obj.Fk_serie_relacionada != null)
                {
                    if (obj.Fk_numero_relacionada != null)
                    {
                        if (db.Facturas_simpl_cabecera.Any(x => x.Serie == obj.Fk_serie_relacionada && x.Numero == obj.Fk_numero_relacionada))
                        {
                            // The back-link to the related invoice runs as an immediate store
                            // command, ahead of the SaveChanges that writes this invoice.
                            db.ExecuteStoreCommand("UPDATE Facturas_simpl_cabecera SET Fk_serie_relacionada={0},Fk_numero_relacionada={1} WHERE serie={2} AND Numero={3}", obj.Serie, obj.Numero, obj.Fk_serie_relacionada, obj.Fk_numero_relacionada);
                        }

                    }
                }

                db.SaveChanges();
                // AcceptAllChanges resets the tracked state of the entities in db after the save.
                db.AcceptAllChanges();

                cEstado.Mensaje = "Actualizado correctamente";
                cEstado.Tag = obj;

                return cEstado;
            }
            catch (Exception ex)
            {
                cEstado.Estado = false;
                cEstado.Mensaje = ex.Message;
                cEstado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                cEstado.AddException(ex);
                cEstado.Tag = obj;
                return cEstado;
            }
        }

        /// <summary>
        /// Asigna lotes y almacenes a las líneas según la selección de lotes de cada artículo, 
        /// usando el parámetro Lote_defecto_tpv cuando no se encuentran lotes suficientes
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="usuario"></param>
        public void generateLotesAutomaticosIfRequired(Facturas_simpl_cabecera obj, string usuario)
        {
            // Loads the articles used by the lines, the default TPV lot and whether the client
            // prefers Km0 lots, then fills lots and almacenes through getLotesAutomaticos. The
            // default lot comes from the Parametros row with Codigo 1, and First throws if that
            // row is missing.
            string codigoDefecto = string.Empty;

            var codigosArticulo = obj.Facturas_simpl_lineas.Select(x => x.Fk_articulo).Distinct().ToList();
            List<Articulo> articulos = db.Articulos.Where(x => codigosArticulo.Contains(x.Codigo)).ToList();

            codigoDefecto = db.Parametros.First(x => x.Codigo == 1).Lote_defecto_tpv;
            // With no matching client, the null-conditional yields null, and that value goes
            // through ToBool before being passed on.
            var LoteOrigen = db.Personas.FirstOrDefault(x => x.Codigo == obj.Fk_cliente)?.Lote_km0_prioritario.ToBool();
            getLotesAutomaticos(obj, usuario, articulos, codigoDefecto, LoteOrigen.ToBool());
        }

        /// <summary>
        /// Sets a new quantity. When discount 1 is by quantity (CANTIDAD) with a positive value, it
        /// is rescaled in proportion, rounded to 2 decimals and copied to Importe_dto1. Example: a
        /// discount of 6.00 on quantity 3 changed to 2 becomes 6.00 / 3 × 2 = 4.00.
        /// </summary>
        private void CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(Facturas_simpl_lineas linea, decimal? cantidadACambiar)
        {
            // The old quantity is kept because the rescaling divides by it.
            var prevcantidad = linea.Cantidad;
            linea.Cantidad = cantidadACambiar;
            if (linea.Tipo_calculo_dto1.ToInt() == (int)BelteFen.TipoCalculoEnum.CANTIDAD && linea.Valor_dto1.ToDecimal() > 0)
            {
                linea.Valor_dto1 = CoopFunciones.Redondear(default(BelteFen.RedondeoEnum), linea.Valor_dto1.ToDecimal() / prevcantidad.ToDecimal() * linea.Cantidad.ToDecimal(), 2);
                linea.Importe_dto1 = linea.Valor_dto1;
            }
        }

        /// <summary>
        /// Calcula los múltiples lotes según los parámetros por defecto de los artículos
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="articulos"></param>
        private void getLotesAutomaticos(Facturas_simpl_cabecera obj, string usuario, List<Articulo> articulos, string LoteDefecto, bool Km0Primero = false)
        {
            // Walks the lines backwards, so lines appended by AddClonedLineaActivaCantidadLote sit
            // beyond the starting index and are not visited in this pass.
            Parametro par = db.Parametros.FirstOrDefault();
            for (int nLinea = obj.Facturas_simpl_lineas.Count - 1; nLinea >= 0; nLinea--)
            {
                var linea = obj.Facturas_simpl_lineas[nLinea];
                // First throws if the line's article is not in articulos, so the list must cover
                // every article of the lines, as generateLotesAutomaticosIfRequired loads it.
                Articulo articulo = articulos.First(x => x.Codigo == linea.Fk_articulo);
                // Articles with PRIORIDAD_COMPRAS are skipped by both passes and keep whatever lot
                // and almacén the line already has.
                if (articulo.Seleccion_lotes_tpv != (byte)BelteFen.SistemaLotesEnum.PRIORIDAD_COMPRAS)
                {
                    // Only lines missing a lot or an almacén are filled; lines with both are left
                    // as they are.
                    if (linea.Lote.IsNullOrEmptyOrWhiteSpace() || linea.Fk_almacen.IsNullOrEmptyOrWhiteSpace())
                    {
                        // With no lot selection or with ESPECIFICAR, the line gets the article's
                        // default purchase lot, or else the TPV default, and the per-PC almacén.
                        // This replaces a lot already present when only the almacén was missing.
                        if (articulo == null || !articulo.Seleccion_lotes_tpv.HasValue || articulo.Seleccion_lotes_tpv == (byte)BelteFen.SistemaLotesEnum.ESPECIFICAR)
                        {
                            linea.Lote = articulo.Lote_por_defecto_compras.HasValue() ? articulo.Lote_por_defecto_compras : LoteDefecto;
                            linea.Fk_almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                        }
                        else
                        {
                            // Lots are searched only when the lot itself is empty; a line with a
                            // lot but no almacén gets its almacén in the final pass below.
                            if (string.IsNullOrEmpty(linea.Lote))
                            {
                                // Only positive quantities are searched; zero and negative lines
                                // get the defaults in the final pass.
                                if (linea.Cantidad > 0)
                                {
                                    LineaLoteGenerica gdc = new LineaLoteGenerica
                                    {
                                        Almacen = linea.Fk_almacen,
                                        Articulo = linea.Fk_articulo,
                                        Cantidad = linea.Cantidad ?? 0,
                                        Lote = null,
                                        Centro = obj.Fk_centro
                                    };

                                    // The search describes this line as a stock movement for a
                                    // sale and can put Km0 lots first when the client prefers
                                    // them.
                                    var poolLotes = dataManager.BuscaLotesGetLineasLotesGenericas(articulo.Seleccion_lotes_tpv, articulo.Opciones_fifo_tpv, TipoSerie.MOVIMIENTO, usuario, gdc, BuscarLotesEnum.VENTA, Km0Primero);
                                    // The pool is used only if it has at least one candidate with
                                    // an almacén, a lot and a positive quantity; otherwise the
                                    // line gets the default lot.
                                    if (poolLotes.Where(x => !x.Almacen.IsNullOrEmptyOrWhiteSpace() && !x.Lote.IsNullOrEmptyOrWhiteSpace() && x.Cantidad > 0).Any())
                                    {
                                        // Single-lot case. Example: a line of 10 and one lot L
                                        // with 6 become a line of 6 from L plus an appended clone
                                        // of 4 with the default lot in the same almacén; prices
                                        // are recalculated for both.
                                        if (poolLotes.Count == 1)
                                        {
                                            decimal linCantidadAsegurada = linea.Cantidad ?? 0;
                                            linea.Lote = poolLotes.First().Lote;
                                            linea.Fk_almacen = poolLotes.First().Almacen;
                                            if (poolLotes.First().Cantidad < linCantidadAsegurada)
                                            {
                                                // The clone is made before the quantity change, so
                                                // its discount is rescaled from the original
                                                // quantity 10, not from 6.
                                                AddClonedLineaActivaCantidadLote(obj, linea, linCantidadAsegurada - poolLotes.First().Cantidad, LoteDefecto, linea.Fk_almacen.HasValue() ? linea.Fk_almacen : obj.Aux_AlmacenPorDefectoTpv_PorPC);
                                                CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(linea, poolLotes.First().Cantidad);
                                                // Prices and amounts are recalculated through the
                                                // view model with the header's Dto_pp, Dto_esp and
                                                // Divisa, then copied back onto the line.
                                                LineaPreciosImportesOperacionesViewModel linPrecios = new LineaPreciosImportesOperacionesViewModel { DTO = linea.Adapt<LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };
                                                linPrecios.ActualizaPreciosImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa);
                                                linPrecios.DTO.Adapt(linea, Aplicacion.MapsterConfigClass.MC_Olds);
                                            }
                                        }
                                        else
                                        {
                                            // Multi-lot case: any shortfall of the pool against
                                            // the line quantity is kept for the default lot.
                                            decimal difCantidad = 0;
                                            if (poolLotes.Sum(x => x.Cantidad) < linea.Cantidad.ToDecimal())
                                            {
                                                difCantidad = (linea.Cantidad ?? 0) - poolLotes.Sum(x => x.Cantidad);
                                            }

                                            // dupLinea is cloned before the first lot modifies the
                                            // line, so every later clone starts from the original
                                            // quantity and discount.
                                            var dupLinea = Globales.Funciones.Clone(linea);
                                            for (int nPoollote = 0; nPoollote < poolLotes.Count; nPoollote++)
                                            {
                                                LineaLoteGenerica lote = poolLotes[nPoollote];
                                                // Example: a line of 10 with lots of 5 and 3 becomes
                                                // 5 of the first lot. One clone gets 3 of the second
                                                // lot, and a further clone gets the missing 2 with
                                                // the default lot.
                                                if (nPoollote == 0)
                                                {
                                                    CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(linea, lote.Cantidad);
                                                    linea.Lote = lote.Lote;
                                                    linea.Fk_almacen = lote.Almacen;
                                                    LineaPreciosImportesOperacionesViewModel linPrecios = new LineaPreciosImportesOperacionesViewModel { DTO = linea.Adapt<LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };
                                                    linPrecios.ActualizaPreciosImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa);
                                                    linPrecios.DTO.Adapt(linea, Aplicacion.MapsterConfigClass.MC_Olds);
                                                }
                                                else
                                                {
                                                    AddClonedLineaActivaCantidadLote(obj, dupLinea, lote.Cantidad, lote.Lote, lote.Almacen);
                                                }
                                            }
                                            if (difCantidad > 0)
                                            {
                                                AddClonedLineaActivaCantidadLote(obj, dupLinea, difCantidad, LoteDefecto, linea.Fk_almacen.HasValue() ? dupLinea.Fk_almacen : obj.Aux_AlmacenPorDefectoTpv_PorPC);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // No usable lot: the line gets the default TPV lot and
                                        // keeps its almacén, falling back to the per-PC one.
                                        linea.Lote = LoteDefecto;
                                        linea.Fk_almacen = linea.Fk_almacen.HasValue() ? linea.Fk_almacen : obj.Aux_AlmacenPorDefectoTpv_PorPC;
                                    }
                                }
                            }
                        }
                    }
                }


                // Final pass for lines not under PRIORIDAD_COMPRAS: a null almacén becomes the
                // per-PC default and a blank lot becomes the default TPV lot. This covers return
                // lines and lines that skipped the search.
                if (articulo?.Seleccion_lotes_tpv != (byte)BelteFen.SistemaLotesEnum.PRIORIDAD_COMPRAS)
                {
                    if (linea.Fk_almacen == null)
                    {
                        linea.Fk_almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                    }
                    if (linea.Lote.IsNullOrEmptyOrWhiteSpace())
                    {
                        linea.Lote = LoteDefecto;
                    }
                }

            }
        }

        private void AddClonedLineaActivaCantidadLote(Facturas_simpl_cabecera cabecera, Facturas_simpl_lineas linea, decimal cantidad, string lote, string almacen)
        {
            //First of all, create a duplicate
            var dupLinea = Globales.Funciones.Clone(linea);
            dupLinea.Id = Guid.NewGuid();
            CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(dupLinea, cantidad);
            dupLinea.Lote = lote;
            dupLinea.Fk_almacen = almacen;
            dupLinea.Linea = (byte)linea.Linea;
            LineaPreciosImportesOperacionesViewModel linPrecios = new LineaPreciosImportesOperacionesViewModel { DTO = dupLinea.Adapt<LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };
            linPrecios.ActualizaPreciosImportes(cabecera.Dto_pp, cabecera.Dto_esp, cabecera.Divisa);
            // The appended line is built from the recalculated view model rather than from the
            // clone itself, so Linea is set on it again afterwards.
            Facturas_simpl_lineas newline = linPrecios.DTO.Adapt<Facturas_simpl_lineas>(Aplicacion.MapsterConfigClass.MC_Olds);
            newline.Linea = dupLinea.Linea;
            // OrderBy puts null Orden values first, so Last returns the highest; if even that is
            // null, the new Orden is 1.
            newline.Orden = cabecera.Facturas_simpl_lineas.OrderBy(x => x.Orden).Last().Orden;
            newline.Orden = (short)(newline.Orden.GetValueOrDefault() + 1);
            cabecera.Facturas_simpl_lineas.Add(newline);
        }
        /// <summary>
        /// If the serie/número is taken, moves the invoice to GetNumeroSerieLibre and copies the
        /// new number to the VAT, line and payment rows. Line repartos are not renumbered;
        /// InsertarFacturaSimplificada links them to their line by Id.
        /// </summary>
        private void changeNumeroFacturaIfExists(Facturas_simpl_cabecera obj, Entities db)
        {
            if (ExistsNumero(obj.Serie, obj.Numero, db))
            {
                obj.Numero = GetNumeroSerieLibre(obj.Serie, db);
                foreach (Facturas_simpl_ivas fcpi in obj.Facturas_simpl_ivas)
                {
                    fcpi.Numero = obj.Numero;
                }
                foreach (Facturas_simpl_lineas fcpl in obj.Facturas_simpl_lineas)
                {
                    fcpl.Numero = obj.Numero;
                }
                foreach (Facturas_simpl_formas_pago pago in obj.Facturas_simpl_formas_pago)
                {
                    pago.Numero = obj.Numero;
                }
            }
        }

        private bool ExistsNumero(string serie, long numero, Entities db)
        {
            return db.Facturas_simpl_cabecera.Any(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>
        /// The next number is the larger of two values: the highest stored number plus one (1 for
        /// an empty series), and Series_facturas_venta_simpl.Ultimo_numero plus one. Example:
        /// highest 120 with Ultimo_numero 130 gives 131; with Ultimo_numero 100 it gives 121.
        /// </summary>
        public long GetNumeroSerieLibre(string serie, Entities db)
        {
            long numeroSr = db.Facturas_simpl_cabecera.Any(x => x.Serie == serie) ? db.Facturas_simpl_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

            var numeroTab = db.Series_facturas_venta_simpl.FirstOrDefault(x => x.Serie == serie)?.Ultimo_numero;

            if (numeroTab.HasValue)
            {
                var decide = numeroTab + 1;
                if (decide.HasValue && decide.Value > numeroSr)
                {
                    return decide.Value;
                }
                else
                {
                    return numeroSr;
                }
            }
            else
            {
                return numeroSr;
            }
        }



        /// <summary>
        /// Loads one header with its related entities, including the line repartos through the
        /// nested path. SingleOrDefault returns null when none matches and throws if the pair
        /// matches more than one row.
        /// </summary>
        public Facturas_simpl_cabecera GetByIdIncludes(string Serie, Int64 Numero)
        {
            return db.Facturas_simpl_cabecera.Include("Cierres_caja").
                    Include("Divisa").
                    Include("Empresa").
                    Include("Facturas_simpl_cabecera1").
                    Include("Facturas_simpl_cabecera2").
                    Include("Facturas_venta").
                    Include("Motivos_devolucion").
                    Include("Personas_TPV").
                    Include("Series_facturas_venta_simpl").
                    Include("Facturas_simpl_formas_pago").
                    Include("Facturas_simpl_ivas").
                    Include("Facturas_simpl_lineas").
                    Include("Facturas_simpl_lineas.Facturas_simpl_lineas_repartos").
                    Include("Centro").
                    Include("Persona").
                    SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Deserializes the requested header and returns it with its related entities. When none
        /// matches, the returned ObjGlobal carries no payload and Estado keeps its default.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objeto = new Globales.ObjGlobal();
            try
            {
                Facturas_simpl_cabecera Facturas_simpl_cabecera = obj.DeSerializa<Facturas_simpl_cabecera>();
                Facturas_simpl_cabecera obj1 = GetByIdIncludes(Facturas_simpl_cabecera.Serie, Facturas_simpl_cabecera.Numero);
                if (obj1 != null)
                {
                    objeto.Estado = true;
                    objeto.Serializa(obj1);
                    return objeto;
                }
            }
            catch (Exception ex)
            {
                objeto.Estado = false;
                objeto.Mensaje = ex.Message;
                objeto.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objeto.AddException(ex);
                return objeto;
            }
            return objeto;
        }

        /// <summary>
        /// Connection settings, replaced by the constructor's value. They supply the db connection
        /// string, the per-thread contexts in Facturas_simpl_cabecera_GetAllByToFact, every new
        /// DataManager and the UsuarioApp audit fields.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The given context goes to the base Repository, whose ObjectSet GetById uses; the db
        /// property builds its own Entities from the connection string unless it is assigned.
        /// </summary>
        public Facturas_simpl_cabeceraRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates Entities on first read and returns that same instance afterwards, so every
        /// method using db shares its pending changes and tracked entities; the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read returns a new DataManager built from variablesConexion, so separate calls
        /// within one method do not share a DataManager instance.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region tools
        /// <summary>
        /// Looks the header up through the base ObjectSet, not through db; returns null when
        /// absent.
        /// </summary>
        public Facturas_simpl_cabecera GetById(string Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

        }

        /// <summary>
        /// True when db holds a header with that serie and número; SingleOrDefault throws if more
        /// than one matches.
        /// </summary>
        public bool Existe(string Serie, Int64 Numero)
        {
            Facturas_simpl_cabecera obj = db.Facturas_simpl_cabecera.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
            return (obj != null);
        }
        /// <summary>
        /// Counts pages for a list view by building an Entity SQL predicate, counting the matching
        /// headers and rounding up to whole pages.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string cond = "";
            try
            {
                Int32 numpagines = 0;
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Quotes in the search text are doubled. The text is then matched with LIKE
                    // '%text%' against every listed column, with numeric ones cast to
                    // System.String, and the tests are joined with the Entity SQL OR operator ||.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // sqlAnd gets the prefix 'it.', so it has to start with a column name.
                    // Example: sqlAnd "Serie = 'A'" and text 12 produce "(it.Serie = 'A' AND (
                    // it.Serie LIKE '%12%'  ||  ...))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cond = cond + "(it." + sqlAnd + " AND (";
                    }

                    cond = cond + "  it.Serie LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Numero AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Usuario LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Terminal AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_cliente LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_divisa AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante1 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante2 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Su_referencia LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Notas_internas LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Notas_factura LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_centro AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dev_serie LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dev_numero LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dev_descripcion LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_persona_tpv LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.num_carnet_aplicador LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dni_propietario_carnet_aplicador LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_serie_relacionada LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_numero_relacionada AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Usuario_modificacion LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Nombre_cliente LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Identificacion_cliente LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Direccion_completa LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Municipio LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_postal LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Provincia LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Pais LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Serie_factura LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Numero_factura AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_empresa AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_postal_ticket LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Email_ticket LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Notas LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Vales_desde AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Vales_hasta AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Telefono_ticket LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Otros LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_ropo LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Telefono LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Id AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Email LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_transportista LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Matricula LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Conductor_nombre LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Conductor_dni LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.SII_CSV LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante3 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante4 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante5 LIKE " + "'%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cond += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    cond = cond + "(it." + sqlAnd + ")";
                }
                else
                {
                    // With no search text and no extra condition, 1=1 matches every header.
                    cond = "1=1";
                }
                // Where with a string argument runs the predicate as Entity SQL, in which 'it' is
                // the default alias of the queried set.
                numpagines = db.Facturas_simpl_cabecera.Where(cond).Count();
                // Rounds up to whole pages. Example: with a page size of 20, 45 rows give 3 pages,
                // 40 rows give 2 and 0 rows give 0.
                if (numpagines % Globales.VariablesGlobales.TAMAÑO_PAG == 0)
                {
                    numpagines = numpagines / Globales.VariablesGlobales.TAMAÑO_PAG;
                }
                else
                {
                    numpagines = (numpagines / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
                }
                return numpagines;
            }
            catch (Exception ex)
            {
                // Errors propagate to the caller rather than coming back inside a result object.
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of headers matching the same predicate as GetWPages, serialized into an
        /// ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string cond = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cond = cond + "(it." + sqlAnd + " AND (";
                    }

                    cond = cond + "  it.Serie LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Numero AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Usuario LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Terminal AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_cliente LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_divisa AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante1 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante2 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Su_referencia LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Notas_internas LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Notas_factura LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_centro AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dev_serie LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dev_numero LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dev_descripcion LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_persona_tpv LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.num_carnet_aplicador LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Dni_propietario_carnet_aplicador LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_serie_relacionada LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_numero_relacionada AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Usuario_modificacion LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Nombre_cliente LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Identificacion_cliente LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Direccion_completa LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Municipio LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_postal LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Provincia LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Pais LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Serie_factura LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Numero_factura AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Fk_empresa AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_postal_ticket LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Email_ticket LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Notas LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Vales_desde AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Vales_hasta AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Telefono_ticket LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Otros LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_ropo LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Telefono LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  CAST( it.Id AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Email LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Codigo_transportista LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Matricula LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Conductor_nombre LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Conductor_dni LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.SII_CSV LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante3 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante4 LIKE " + "'%" + sqlWhere + "%'";
                    cond = cond + "  ||  it.Fk_representante5 LIKE " + "'%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cond += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    cond = cond + "(it." + sqlAnd + ")";
                }
                else
                {
                    cond = "1=1";
                }
                // Pages are zero-based, skipping TAMAÑO_PAG * nPag rows. Example: with a page size
                // of 20, nPag 2 returns rows 41 to 60 in Serie, Numero order. The OrderBy is
                // required because LINQ to Entities accepts Skip only on sorted input.
                IQueryable<Facturas_simpl_cabecera> facturas_simpl_cabecera = (db.Facturas_simpl_cabecera.Where(cond).OrderBy("it.Serie, it.Numero").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG));

                Globales.ObjGlobal objeto = new Globales.ObjGlobal();
                objeto.Serializa(facturas_simpl_cabecera.ToList());
                return objeto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deserializes the header and checks existence by its serie and número through Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Facturas_simpl_cabecera Facturas_simpl_cabecera = aux.DeSerializa<Facturas_simpl_cabecera>();
            return Existe(Facturas_simpl_cabecera.Serie, Facturas_simpl_cabecera.Numero);
        }
        /// <summary>
        /// Returns the header without related entities; a missing header leaves Estado at its
        /// default with no payload.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objeto = new Globales.ObjGlobal();
            try
            {
                Facturas_simpl_cabecera Facturas_simpl_cabecera = obj.DeSerializa<Facturas_simpl_cabecera>();
                Facturas_simpl_cabecera obj1 = db.Facturas_simpl_cabecera.FirstOrDefault(e => e.Serie == Facturas_simpl_cabecera.Serie && e.Numero == Facturas_simpl_cabecera.Numero);
                if (obj1 != null)
                {
                    objeto.Estado = true;
                    objeto.Serializa(obj1);
                    return objeto;
                }
            }
            catch (Exception ex)
            {
                objeto.Estado = false;
                objeto.Mensaje = ex.Message;
                objeto.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objeto.AddException(ex);
                return objeto;
            }
            return objeto;
        }
        /// <summary>
        /// Deserializes and delegates to the typed Update overload.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Facturas_simpl_cabecera Facturas_simpl_cabecera = aux.DeSerializa<Facturas_simpl_cabecera>();
            return Update(Facturas_simpl_cabecera);
        }
        /// <summary>
        /// Applies obj with its tracked states to db and saves; the object is serialized back both
        /// on success and on failure.
        /// </summary>
        public Globales.ObjGlobal Update(CalreNix.Facturas_simpl_cabecera obj)
        {
            //Actualizamos
            Globales.ObjGlobal obGl = new Globales.ObjGlobal();
            try
            {
                db.Facturas_simpl_cabecera.ApplyChanges(obj);
                db.SaveChanges();
                obGl.Estado = true;
                obGl.Mensaje = "Actualizado correctamente";
                obGl.Serializa(obj);
                return obGl;
            }
            catch (Exception ex)
            {
                obGl.Estado = false;
                obGl.Mensaje = ex.Message;
                obGl.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                obGl.AddException(ex);
                obGl.Serializa(obj);
                return obGl;
            }
        }
        #endregion
    }
}
