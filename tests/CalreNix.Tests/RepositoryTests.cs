/*
 * Checks the SQL text and parameter values that the repositories and the SolrelorService special
 * operations send, not the results they return. Each test builds a Grabadora whose Responde
 * delegate looks at the SQL of each command and picks the answer: an empty column set from
 * Columnas, a scalar, null, or a single row built by LogicTests.FilaDe. The test passes its
 * Entidades() context to a repository or to the service and makes one call. It then reads
 * Consultas, the commands in the order they were sent, and Parametros, the parameter arrays
 * recorded with them. UnaFilaSinFecha and ValoresDe are helpers for the assertions. One test
 * changes the thread culture and restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ClasesGlobales.Vencimientos;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The SQL that the repositories and the service's operations send for their filters, read at
    /// the store connection: every query answers with no rows, so nothing reaches a server.
    /// </summary>
    public class RepositoryTests
    {
        [Fact]
        public void The_purchase_ABC_takes_the_posted_invoices_by_their_quoted_state()
        {
            // Every command gets the empty AbcVentasGenerico column set, so the call reads no rows
            // and the test only inspects the SQL it sent.
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<AbcVentasGenerico>() };
            var repositorio = new Fac_compraRepository(conexion.Entidades(), new VariablesServicio());
            var condicion = new FacturacionCondicion
            {
                FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 12, 31),
                EstadoFactura = EstadoFacturasVentaEnum.Contabilizada
            };
            // The filter conditions are the main payload of ObjGlobal; the ABC settings are
            // attached separately through SerializaAux.
            var obj = new ObjGlobal(new List<FacturacionCondicion> { condicion });
            // CompraVenta = Compra is what sends the query to FacturasCompra, and NumPeriodos = 1
            // keeps it to one period, which the Single below relies on.
            obj.SerializaAux(new AbcVentasParametros { CompraVenta = VentaCompraEnum.Compra, NumPeriodos = 1, TipoAbcFacturasOAlbaranes = TipoAbcAlbaranesOFacturas.Facturas });

            repositorio.GetDataSetAbc(obj);

            // Single fails if the ABC sends anything other than exactly one command, so this also
            // checks that one period gives one query.
            string sql = conexion.Consultas.Single();
            Assert.Contains("FROM FacturasCompra C", sql);
            // Posted ('C') invoices, the state as a string, as the sales listings filter them.
            Assert.EndsWith(" AND Estado='C') GROUP BY C.Codigo_persona, L.Fk_articulo", sql);
        }

        [Fact]
        public void The_journals_of_invoices_tickets_and_notes_have_a_query_for_each_part()
        {
            // Each journal passes its one listing to the header, VAT, line and total builders.
            foreach (var (listado, vista) in new[] { (ListadosEnum.FacturaSimplificada, "V_FacturasSimplLineas"), (ListadosEnum.FacturasVenta, "FacturasVentaLineas"), (ListadosEnum.AlbVentaCompleto, "AlbaranesVentaLineas") })
            {
                // These builders are static and take only the listing, so no connection is needed.
                // Trim lets a builder start its text with whitespace or a line break.
                Assert.StartsWith("SELECT", Facturas_ventaRepository.GetSQLConsultaDiario(listado).Trim(), StringComparison.OrdinalIgnoreCase);
                Assert.NotEqual(string.Empty, Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(listado).Trim());
                // The line query of each journal must read the lines view that belongs to its own
                // document kind.
                Assert.Contains(vista, Facturas_ventaRepository.GetSQLConsultaLineasDiario(listado));
                Assert.NotEqual(string.Empty, Facturas_ventaRepository.GetSQLConsultaResumenImportes(listado).Trim());
            }
        }

        [Fact]
        public void The_first_page_of_purchase_note_lots_ends_at_the_last_purchase_note()
        {
            // The MAX( query gets one NULL row, as an aggregate over an empty table would return.
            // Every other command gets the empty V_AlbCompraLineasLotes column set.
            var conexion = new Grabadora { Responde = x => x.Contains("MAX(") ? UnaFilaSinFecha() : Grabadora.Columnas<V_AlbCompraLineasLotes>() };
            var entidades = conexion.Entidades();
            // db is set to the same context the constructor gets, so whichever one the repository
            // uses, its commands reach the recorder.
            var repositorio = new V_AlbCompraLineasLotesRepository(entidades, new VariablesServicio()) { db = entidades };

            // A default filter asks for the first page, which first looks up the bound of the
            // window and then reads the page.
            repositorio.GetPagFiltrado(new FiltroBusquedaServicio());

            // The window of the first page is measured on the purchase notes, not on the sales notes.
            Assert.Equal(2, conexion.Consultas.Count);
            // The first command is the window lookup, the MAX query answered above, and it must
            // name the purchase-note table.
            Assert.Contains("[Alb_compra]", conexion.Consultas[0]);
            Assert.DoesNotContain("[Alb_venta]", conexion.Consultas[0]);
        }

        /// <summary>The answer of an aggregate over no rows: one row holding NULL.</summary>
        private static DataTable UnaFilaSinFecha()
        {
            // One DateTime column holding one DBNull row: the reader finds a row but no date in
            // it.
            var tabla = new DataTable();
            tabla.Columns.Add("A1", typeof(DateTime));
            tabla.Rows.Add(DBNull.Value);
            return tabla;
        }

        [Fact]
        public void The_RETO_file_keeps_the_customer_filter_of_notes_and_tickets_when_their_series_are_chosen()
        {
            // Every command gets the empty Dto_fichero_reto column set, so the three queries run
            // and return nothing.
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<Dto_fichero_reto>() };
            var repositorio = new Alb_ventaRepository(conexion.Entidades(), new VariablesServicio());
            var condicion = new FacturacionCondicion
            {
                FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 12, 31), RepetirYaFacturados = true,
                ListCentros = new List<int>(), ListClientes = new List<string> { "C1" },
                ListSeriesTipos = new List<SerieNumero> { new SerieNumero { SerieTipoDoc = "AV", Serie = "A" }, new SerieNumero { SerieTipoDoc = "FS", Serie = "T" } }
            };

            // The single condition combines one customer with two series of different document
            // types: AV with series A, FS with series T.
            ObjGlobal respuesta = repositorio.GetList_Dto_fichero_reto(new List<FacturacionCondicion> { condicion });

            // Mensaje is passed as the assertion message, so a failed operation shows its own
            // error text.
            Assert.True(respuesta.Estado, respuesta.Mensaje);
            // Three commands are expected. The first is not inspected; the second covers sales
            // notes and the third simplified invoices.
            Assert.Equal(3, conexion.Consultas.Count);
            // The placeholders of both inspected queries are looked up in this one parameter
            // array.
            SqlParameter[] valores = conexion.Parametros[1];
            // Sales notes: of the customer and of the series.
            Assert.Equal(new[] { "C1", "A" }, ValoresDe(conexion.Consultas[1], valores, "C.Codigo_cliente in", "C.Serie in"));
            // Simplified invoices: likewise.
            Assert.Equal(new[] { "C1", "T" }, ValoresDe(conexion.Consultas[2], valores, "C.Fk_cliente in", "C.Serie in"));
        }

        /// <summary>The values of the placeholders in the parentheses after each of the columns.</summary>
        private static string[] ValoresDe(string sql, SqlParameter[] valores, params string[] columnas)
        {
            // For each column, the text between "column (" and the next ')' is taken as a
            // placeholder name, and the value of the parameter with that name is returned.
            return columnas.Select(columna =>
            {
                // Ordinal search, so the column text must appear exactly, including case and the
                // single space before the parenthesis.
                int desde = sql.IndexOf(columna + " (", StringComparison.Ordinal);
                Assert.True(desde >= 0, columna + " is not filtered: " + sql);
                // For example, "C.Serie in (@p3)" gives "@p3". A list such as "@p1,@p2" matches no
                // single parameter name, and the Single below throws.
                string marca = sql.Substring(desde + columna.Length + 2).Split(')')[0];
                // The '@' is stripped on both sides, so a parameter recorded with or without the
                // prefix still matches. The value is cast to string, so only text parameters can
                // be read this way.
                return (string)valores.Single(x => x.ParameterName.TrimStart('@') == marca.Trim().TrimStart('@')).Value;
            }).ToArray();
        }

        [Fact]
        public void The_phytosanitary_register_filters_each_condition_by_its_own_customers_only()
        {
            // Each command gets the empty AlbaranVentaLineaFito column set; the customer codes are
            // expected in the SQL as quoted literals, not as parameters.
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<AlbaranVentaLineaFito>() };
            var repositorio = new Alb_ventaRepository(conexion.Entidades(), new VariablesServicio());
            var primera = new FacturacionCondicion { ListClientes = new List<string> { "CLI-A" } };
            var segunda = new FacturacionCondicion { ListClientes = new List<string> { "CLI-B" } };

            // Two conditions with different customers are expected to produce one query each.
            repositorio.GetLineasRegistroFitosanitario(new List<FacturacionCondicion> { primera, segunda });

            Assert.Equal(2, conexion.Consultas.Count);
            // The second query must name CLI-B and not CLI-A, so customers of the first condition
            // must not be carried into the second.
            Assert.Contains("'CLI-B'", conexion.Consultas[1]);
            Assert.DoesNotContain("'CLI-A'", conexion.Consultas[1]);
        }

        [Fact]
        public void The_harvest_notes_of_a_condition_are_limited_to_its_series_and_numbers()
        {
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<SerieNumero>() };
            var entidades = conexion.Entidades();
            // db is set to the same context as the constructor's, as in the other Alb_liq tests.
            var repositorio = new Alb_liqRepository(entidades, new VariablesServicio()) { db = entidades };
            // Two numbers of the same series are each expected to become their own SERIE/NUMERO
            // pair in the filter.
            var condicion = new CosechasCondicion { ListaSerieNumero = new List<SerieNumero> { new SerieNumero { Serie = "C1", Numero = 5 }, new SerieNumero { Serie = "C1", Numero = 6 } } };

            repositorio.GetListaSerieNumeroByCondiciones(new List<CosechasCondicion> { condicion });

            string sql = conexion.Consultas.Single();
            // Splitting on WHERE and subtracting one counts how often it occurs: exactly one
            // WHERE, with every condition ORed into it.
            Assert.Equal(1, sql.Split(new[] { "WHERE" }, StringSplitOptions.None).Length - 1);
            // The filter starts from "1 = 0", so only the ORed condition branches can select rows,
            // and each condition starts its branch with "1=1 AND".
            Assert.Contains("WHERE 1 = 0 OR (1=1 AND ((V_AlbLiq.SERIE = 'C1' AND V_AlbLiq.NUMERO = 5) OR (V_AlbLiq.SERIE = 'C1' AND V_AlbLiq.NUMERO = 6))", sql);
            // The query must end with the parenthesis that closes the condition group.
            Assert.EndsWith(")", sql);
        }

        [Fact]
        public void A_harvest_parameter_condition_with_no_value_adds_no_branch_to_the_filter()
        {
            // With a Texto parameter type, the condition's Valor_texto is expected to become a
            // LIKE pattern.
            var parametro = new Parametros_analisis { Codigo = 2, Tipo_valor = (byte)TipoValorEnum.Texto };
            // The parameter is read by SingleOrDefault (TOP (2)); FilaDe reads a SELECT list after a TOP (1).
            var conexion = new Grabadora { Responde = x => x.Contains("[dbo].[Parametros_analisis] AS") ? LogicTests.FilaDe(x.Replace("TOP (2)", "TOP (1)"), ("Parametros_analisis", parametro)) : Grabadora.Columnas<SerieNumero>() };
            var entidades = conexion.Entidades();
            var repositorio = new Alb_liqRepository(entidades, new VariablesServicio()) { db = entidades };
            // The two conditions share parameter code 2; only the second has a value.
            var condicion = new CosechasCondicion { ListParametrosAnalisisCondiciones = new List<ParametroAnalisisCondicion> { new ParametroAnalisisCondicion { Codigo = 2 }, new ParametroAnalisisCondicion { Codigo = 2, Valor_texto = "EXTRA" } } };

            repositorio.GetListaSerieNumeroByCondiciones(new List<CosechasCondicion> { condicion });

            // Only the EXTRA branch may appear, as a LIKE '%EXTRA%' on parameter 2. The spacing
            // inside the parentheses is part of the exact match.
            Assert.EndsWith(" OR (1=1 AND (  (V_AlbLiqLinParam.Parametro=2 AND V_AlbLiqLinParam.Valor LIKE '%EXTRA%')))", conexion.Consultas.Last());
        }

        [Fact]
        public void The_harvest_note_pages_and_their_count_filter_the_campaign_of_the_note()
        {
            // The page queries get the Alb_liq column set plus a byte[] Bloqueo column added here.
            var notas = Grabadora.Columnas<Alb_liq>();
            notas.Columns.Add("Bloqueo", typeof(byte[]));
            // The COUNT query is answered null, and every other command gets the note columns.
            var conexion = new Grabadora { Responde = x => x.StartsWith("SELECT COUNT") ? null : notas };
            var entidades = conexion.Entidades();
            var repositorio = new Alb_liqRepository(entidades, new VariablesServicio()) { db = entidades };

            // Campaign 7 goes in the campaign slot of both calls. The page call also takes page
            // index 0 as its first argument.
            repositorio.GetWPagesFiltro(null, null, null, 7, null, null, null, null, null);
            repositorio.GetWPagFiltro(0, null, null, null, 7, null, null, null, null, null);

            // The campaign is the note's Fk_campaña, in the count as in the pages it counts.
            Assert.Equal(2, conexion.Consultas.Count);
            // Both the count and the page query must filter on the note's own campaign column with
            // the value 7 written into the SQL.
            Assert.All(conexion.Consultas, sql => Assert.Contains(" AND Alb_liq.Fk_campaña=7", sql));
        }

        [Fact]
        public void Saving_a_harvest_note_sends_its_insert_to_the_database()
        {
            // EXISTS checks are answered false and every other command null, so the save path
            // meets no existing record.
            var conexion = new Grabadora { Responde = x => x.Contains("EXISTS") ? (object)false : null };
            var entidades = conexion.Entidades();
            var repositorio = new Alb_liqRepository(entidades, new VariablesServicio()) { db = entidades };

            // The note carries only its key fields and date; the test checks that its insert
            // reaches this connection.
            repositorio.GuardaAlbaranCosecha(new Alb_liq { Id = Guid.NewGuid(), Serie = "C1", Numero = 5, Fecha = new DateTime(2024, 10, 2) });

            // The note itself is written on the context's connection (the series counter is kept on one of its own).
            Assert.Contains(conexion.Consultas, sql => sql.StartsWith("insert [dbo].[Alb_liq]", StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void The_movements_of_a_campaign_and_a_country_are_filtered_on_their_columns_by_parameters()
        {
            // Every command gets the empty Movimiento column set, so only the SQL and its
            // parameters are checked.
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<Movimiento>() };
            var entidades = conexion.Entidades();
            var repositorio = new MovimientoRepository(entidades, new VariablesServicio()) { db = entidades };

            repositorio.GetMovimientosByFiltroServicio(new FiltroBusquedaServicio { Campaña = 2024, Pais = 34 });

            // The campaign and the country are bound as @p0 and @p1 in that order, not written
            // into the SQL as literals.
            Assert.Contains(" AND Movimientos.Fk_campaña=@p0 AND Movimientos.Fk_pais_destino_origen=@p1 ", conexion.Consultas.Single());
            // The parameter values must follow the same order: 2024 for @p0, 34 for @p1.
            Assert.Equal(new object[] { 2024, 34 }, conexion.Parametros.Single().Select(x => x.Value));
        }

        [Fact]
        public void The_member_quantities_with_the_previous_ones_are_limited_to_the_chosen_sections()
        {
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<DTO_Alb_Liq_Persona_Variedad>() };
            var entidades = conexion.Entidades();
            var repositorio = new Alb_liqRepository(entidades, new VariablesServicio()) { db = entidades };
            // The nullable section codes 1 and 2 are expected to be written as a literal IN list.
            var condicion = new CosechasCondicion { ListSecciones = new List<int?> { 1, 2 } };

            ObjGlobal respuesta = repositorio.ALB_LIQ_GET_DTO_CANTIDAD_Y_ACUM_ANTERIOR(condicion);

            // The operation must report success as well as send its single query.
            Assert.True(respuesta.Estado, respuesta.Mensaje);
            Assert.Contains(" AND C.Fk_seccion IN (1,2) ", conexion.Consultas.Single());
        }

        [Fact]
        public void The_due_dates_of_a_condition_are_limited_to_its_document_series()
        {
            var conexion = new Grabadora();
            var entidades = conexion.Entidades();
            // db and the constructor get the same context, as in the other repository tests.
            var repositorio = new cartera_vencimientosRepository(entidades, new VariablesServicio()) { db = entidades };
            var condicion = new VencimientosCondicion
            {
                FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 12, 31), ListSeriesDoc = new List<string> { "FV1" },
                Tipo = (byte)tipoVencimiento.FactAmbos, Estado = (byte)EstadoVencimiento.Ambos
            };

            // One condition gives one query whose series filter is checked through the parameter
            // that guards it.
            repositorio.GetIdsByCondiciones(new List<VencimientosCondicion> { condicion });

            // The series predicate is guarded by a flag that switches it off when false.
            string sql = conexion.Consultas.Single();
            // The regex captures the name of the guard parameter, for example "@p" in "(@p <>
            // cast(1 as bit)) OR (N'FV1' = ...)".
            var guarda = System.Text.RegularExpressions.Regex.Match(sql, @"\(@(\w+) <> cast\(1 as bit\)\) OR \(N'FV1' = \[Extent1\]\.\[serie_documento\]\)");
            Assert.True(guarda.Success, sql);
            // The guard parameter must be true, so the series predicate is switched on.
            Assert.Equal(true, conexion.Parametros.Single().Single(x => x.ParameterName.TrimStart('@') == guarda.Groups[1].Value).Value);
        }

        [Fact]
        public void The_average_cost_of_a_lot_is_asked_for_the_lot_sent()
        {
            var conexion = new Grabadora();
            // The service gets the recording context through db; the operation is then selected by
            // its enum value.
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };
            servicio.Variables.CadenaConexio = "grabadora";
            var lote = new ArticuloLoteCantidadDTO { Articulo = "ACE1", Almacen = "DEP2", Lote = "L-24", Fecha_hora = new DateTime(2024, 5, 6) };

            servicio.OperacionesEspeciales(OperacionEspecial.MOV_GET_PMP_De_Lote, new ObjGlobal(lote));

            SqlParameter[] valores = conexion.Parametros.Single();
            // The lot filter must use the parameter p__linq__1.
            Assert.Contains("[Lote] = @p__linq__1", conexion.Consultas.Single());
            // That parameter must hold the lot's code, L-24, and not another field of the DTO such
            // as the item or the warehouse.
            Assert.Equal("L-24", valores.Single(x => x.ParameterName.TrimStart('@') == "p__linq__1").Value);
        }

        [Fact]
        public void Repricing_an_entry_rebuilds_the_averages_from_its_date_written_whatever_the_culture()
        {
            // The current culture is saved so the finally block can restore it, leaving later
            // tests on this thread unaffected.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The service runs in the Spanish culture, the database reads its own date format.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            try
            {
                var conexion = new Grabadora();
                var repositorio = new MovimientoRepository(conexion.Entidades(), new VariablesServicio());
                // A forced-price entry: 3 units at price 2, on 6 May 2024 at 10:30.
                var entrada = new V_Movimientos { Id = Guid.NewGuid(), Articulo = "ACE1", Lote = "L-24", Fecha_hora = new DateTime(2024, 5, 6, 10, 30, 0), Forzar_precio = true, Precio = 2m, Cantidad = 3m };

                ObjGlobal respuesta = repositorio.GetPMPSalidasPorDocumentonNUEVO_SOLO_ENTRADAS(entrada);

                Assert.True(respuesta.Estado, respuesta.Mensaje);
                // Exactly two sp_ResaldaPMP calls are expected from the entry's date.
                List<string> saldos = conexion.Consultas.Where(x => x.Contains("sp_ResaldaPMP")).ToList();
                Assert.Equal(2, saldos.Count);
                // 6 May 2024 10:30 must be written as '20240506 10:30:00.000', year first and
                // without separators, and not in the es-ES day-first form 06/05/2024. SQL Server
                // reads this unseparated form the same way under any date format setting.
                Assert.All(saldos, sql => Assert.EndsWith("@Fecha = '20240506 10:30:00.000'", sql));
            }
            finally
            {
                // Runs even when an assertion fails, so the changed culture never leaks into other
                // tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void The_settlements_export_of_conditions_matching_no_settlement_asks_for_none_by_date()
        {
            // Only the query containing datos_irpf gets the DTO column set. Every other command is
            // answered null, so no settlement matches customer P9.
            var conexion = new Grabadora { Responde = x => x.Contains("datos_irpf") ? Grabadora.Columnas<DTO_Liquidaciones_zaltalin>() : null };
            var entidades = conexion.Entidades();
            var repositorio = new LiquidacioneRepository(entidades, new VariablesServicio()) { db = entidades };

            ObjGlobal respuesta = repositorio.Liquidaciones_GetLineasZaltalin(new List<CosechasCondicion> { new CosechasCondicion { ListClientes = new List<string> { "P9" } } });

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            // The export query is the last command sent.
            string sql = conexion.Consultas.Last().Trim();
            // With no matching settlement, the filter becomes WHERE 1=0, which returns no rows.
            Assert.Contains(" WHERE 1=0", sql);
            // In date order, not in the order of the day-first text of the date.
            Assert.EndsWith("ORDER BY L.Fecha ASC", sql);
        }

        [Fact]
        public void A_repository_whose_own_view_is_outside_the_model_reads_the_book_movements_of_the_lot()
        {
            // V_LibrosMovimientos has no set in the Entities model; its repository reads Libros_movimientos.
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<Libros_movimientos>() };
            // The special operation runs against the recording context; the model has no set for
            // the view, so the query must fall back to the table.
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };

            ObjGlobal respuesta = servicio.OperacionesEspeciales(OperacionEspecial.V_LibrosMovimientos_GetByLote, new ObjGlobal(new LibrosTrazabilidadServicio { Lote = "L-24" }));

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            Assert.Contains("FROM [dbo].[Libros_movimientos] AS [Extent1]", conexion.Consultas.Single());
            // Exactly one parameter is sent: the lot L-24.
            Assert.Equal("L-24", conexion.Parametros.Single().Single().Value);
        }

        [Fact]
        public void Refreshing_the_temporary_stock_replaces_the_users_movements_of_the_document_type_by_the_rows_sent()
        {
            var conexion = new Grabadora();
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };
            // One row for document type AV and user ana, with the values that the insert below
            // must carry.
            var fila = new Movimientos_temporales { Id = Guid.NewGuid(), SerieTipoDoc = "AV", Usuario = "ana", Articulo = "ACE1", Almacen = "DEP2", Lote = "L-24", Cantidad = 3.5m, Fk_centro = 2 };

            ObjGlobal respuesta = servicio.RefrescaEstocTemporal("AV", "ana", new List<Movimientos_temporales> { fila });

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            // Exactly two commands: first the one keyed by document type and user, then the insert
            // of the row sent.
            Assert.Equal(2, conexion.Consultas.Count);
            // The first command binds exactly AV and ana, in that order.
            Assert.Equal(new object[] { "AV", "ana" }, conexion.Parametros[0].Select(x => x.Value));
            Assert.StartsWith("insert [dbo].[Movimientos_temporales]", conexion.Consultas[1]);
            var valores = conexion.Parametros[1].Select(x => x.Value).ToList();
            // Each checked field of the row must be among the insert's parameter values, in any
            // order.
            Assert.Contains(fila.Id, valores);
            Assert.Contains("ana", valores);
            Assert.Contains("L-24", valores);
            Assert.Contains(3.5m, valores);
            Assert.Contains(2, valores);
        }

        [Fact]
        public void A_new_pallet_sent_to_the_service_is_inserted_with_its_code_and_company()
        {
            var conexion = new Grabadora();
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };
            // A pallet with no Id; the operation must insert it with its SSCC code, quantity and
            // company.
            var palet = new Palet { SSCC = "384123450000000017", Fk_articulo = "ACE1", Cantidad = 40m, Fk_empresa = 3 };

            ObjGlobal respuesta = servicio.OperacionesEspeciales(OperacionEspecial.Update_Lista_Palets, new ObjGlobal(new List<Palet> { palet }));

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            // Exactly one command, the insert into Palets.
            Assert.StartsWith("insert [dbo].[Palets]", conexion.Consultas.Single());
            var valores = conexion.Parametros.Single().Select(x => x.Value).ToList();
            Assert.Contains("384123450000000017", valores);
            Assert.Contains(40m, valores);
            // The company 3 must be among the bound values, together with the code and the
            // quantity.
            Assert.Contains(3, valores);
        }

        [Fact]
        public void The_next_journal_entry_number_of_a_company_is_not_looked_for_in_a_financial_year_of_its_code()
        {
            // Queries on Asientos_ejercicio_contable are answered 50, every other query 41.
            var conexion = new Grabadora { Responde = x => x.Contains("[Asientos_ejercicio_contable]") ? 50 : 41 };
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };
            servicio.Variables.CadenaConexio = "grabadora";

            // The company code 3 is passed as a short.
            ObjGlobal respuesta = servicio.OperacionesEspeciales(OperacionEspecial.GetCodigoAsientoSiguienteOLastByCodigoEmpresa, new ObjGlobal((short)3));

            // The service sends the company's code: the entries and years have none, so none is filtered.
            Assert.Equal(51, respuesta.DeSerializa<int>());
            Assert.Equal(2, conexion.Consultas.Count);
            // Neither query may carry a WHERE, because no company filter applies to these tables.
            Assert.All(conexion.Consultas, sql => Assert.DoesNotContain("WHERE", sql));
        }

        [Fact]
        public void The_pending_advance_payment_invoices_are_of_the_parameters_series_and_have_no_final_invoice()
        {
            // The Parametros query is answered with the series "FCA", and the invoice query gets
            // the empty FacturaMinificadaDTO column set.
            var conexion = new Grabadora { Responde = x => x.Contains("[Parametros]") ? (object)"FCA" : Grabadora.Columnas<FacturaMinificadaDTO>() };
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };

            ObjGlobal respuesta = servicio.OperacionesEspeciales(OperacionEspecial.GetLFacturasCobroAvanzadoPendientesTodasLasPersonas, new ObjGlobal("APERTURA"));

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            Assert.Equal(2, conexion.Consultas.Count);
            // The first command reads the advance-payment series from the parameters table.
            Assert.Contains("[Serie_facturas_cobros_anticipados]", conexion.Consultas[0]);
            // The invoice query must select advance-payment invoices of that series whose
            // final-invoice series is empty or NULL.
            Assert.Contains("WHERE ([Extent1].[Factura_cobro_anticipado] = 1) AND ([Extent1].[Serie] = @p__linq__0) AND ([Extent1].[Serie_factura_final] = N'' OR [Extent1].[Serie_factura_final] IS NULL)", conexion.Consultas[1]);
            // Of every customer.
            Assert.DoesNotContain("[Codigo_cliente]", conexion.Consultas[1]);
            // The series read by the first query, FCA, is bound to p__linq__0 in the second.
            Assert.Equal("FCA", conexion.Parametros[1].Single(x => x.ParameterName.TrimStart('@') == "p__linq__0").Value);
        }

        [Fact]
        public void A_delivery_note_becomes_an_unsaved_ticket_with_its_lines_lots_and_VAT_that_names_the_note()
        {
            // The note's total 12.1 is the VAT line's base 10 plus VAT 2.1. Its payment method 3
            // is expected on the ticket.
            var nota = new Alb_venta { Serie = "A", Numero = 7, Codigo_cliente = "C1", Forma_pago = 3, Total_factura = 12.1m, Tarifa_iva_incluido = true, Fk_centro = 2 };
            var linea = new Alb_venta_lineas { Id = Guid.NewGuid(), Serie = "A", Numero = 7, Linea = 1, Fk_articulo = "ACE1", Cantidad = 5m, Codigo_iva = 3 };
            var lote = new Alb_venta_lineas_lotes { Id = Guid.NewGuid(), fk_Id_linea = linea.Id, Almacen = "DEP2", Lote = "L-24", Cantidad = 5m };
            var iva = new Alb_venta_ivas { Id = Guid.NewGuid(), Serie = "A", Numero = 7, Codigo_iva = 3, Importe_base = 10m, Importe_iva = 2.1m };
            // The lot table is checked before the line table, so a query that names both gets the
            // lot row. Line-state checks get false, and any other query gets the note's header
            // row.
            var conexion = new Grabadora
            {
                Responde = x => x.Contains("[V_DocLinEstados]") ? (object)false : x.Contains("[Alb_venta_lineas_lotes]") ? LogicTests.FilaDe(x, ("Alb_venta_lineas_lotes", lote))
                    : x.Contains("[Alb_venta_lineas]") ? LogicTests.FilaDe(x, ("Alb_venta_lineas", linea)) : x.Contains("[Alb_venta_ivas]") ? LogicTests.FilaDe(x, ("Alb_venta_ivas", iva)) : LogicTests.FilaDe(x, ("Alb_venta", nota))
            };
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };

            // The note to convert is identified only by its series and number.
            ObjGlobal respuesta = servicio.OperacionesEspeciales(OperacionEspecial.TransformaAlbaranTicket, new ObjGlobal(new SerieNumero { Serie = "A", Numero = 7 }));

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            Facturas_simpl_cabecera ticket = respuesta.DeSerializa<ZalriNex.FactSimplDto>().Fact_simpl;
            // The ticket copies series, number, customer, VAT-included flag and total from the
            // note.
            Assert.Equal(("A", 7L, "C1", true, 12.1m), (ticket.Serie, ticket.Numero, ticket.Fk_cliente, ticket.Iva_incluido, ticket.Total_factura));
            // Saving the ticket replaces the note it names.
            Assert.Equal(("A", (long?)7), (ticket.Aux_serie_albaran_editado, ticket.Aux_numero_albaran_editado));
            // The one note line becomes one ticket line that carries the lot's warehouse and lot
            // code.
            Facturas_simpl_lineas lineaTicket = ticket.Facturas_simpl_lineas.Single();
            Assert.Equal(("ACE1", 5m, (short?)3, "DEP2", "L-24"), (lineaTicket.Fk_articulo, lineaTicket.Cantidad, lineaTicket.Fk_codigo_iva, lineaTicket.Fk_almacen, lineaTicket.Lote));
            // The VAT line keeps code 3 and amount 2.1.
            Assert.Equal(((short)3, 2.1m), (ticket.Facturas_simpl_ivas.Single().Codigo_iva, ticket.Facturas_simpl_ivas.Single().Importe_iva));
            // One payment line is expected: the note's payment method 3 for the whole total of
            // 12.1.
            Assert.Equal((3, 12.1m), (ticket.Facturas_simpl_formas_pago.Single().Fk_forma_pago, ticket.Facturas_simpl_formas_pago.Single().Importe));
        }

        [Fact]
        public void An_asset_without_a_first_amortization_date_gets_a_schedule_charged_by_the_period_with_a_falling_balance()
        {
            // 1000 at 3.65%: 0.10 a day, so 3.10 for the 31 days of January.
            var activo = new Activo { Codigo = "A1", Fecha_alta = new DateTime(2024, 1, 1), Periodo_liquidacion_intereses = (byte)PeriodicidadPatronEnum.MENSUAL, Valor_nominal = 1000m, Tasa_actual = 3.65m, Numero_vencimientos = 2 };
            // Only the Activos query gets the asset row; every other command is answered null.
            var conexion = new Grabadora { Responde = x => x.Contains("[dbo].[Activos] AS") ? LogicTests.FilaDe(x, ("Activos", activo)) : null };
            var entidades = conexion.Entidades();
            var repositorio = new Movs_inmovilizadoRepository(entidades, new VariablesServicio()) { db = entidades };

            // The schedule is built from the asset code alone; the asset has no first amortization
            // date set.
            ObjGlobal respuesta = repositorio.CrearCalculoAmortizacion("A1");

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            // The schedule rows are read back from the context's state manager as Unchanged
            // entries after the save, ordered by date.
            var cuadro = entidades.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged).Select(x => x.Entity).OfType<Activos_amort_cotiz>().OrderBy(x => x.Fecha).ToList();
            // The opening row, then as many instalments as Numero_vencimientos states.
            Assert.Equal(new decimal?[] { 0m, 3.10m, 3.10m }, cuadro.Select(x => x.Importe));
            // Each instalment lowers the balance left pending.
            Assert.Equal(new decimal?[] { 1000m, 996.90m, 993.80m }, cuadro.Select(x => x.Importe_pendiente));
            // Three inserts: the opening row and the two instalments of Numero_vencimientos.
            Assert.Equal(3, conexion.Consultas.Count(x => x.StartsWith("insert [dbo].[Activos_amort_cotiz]", StringComparison.OrdinalIgnoreCase)));
        }

        [Fact]
        public void The_initial_treasury_totals_the_forecasts_of_both_kinds()
        {
            var conexion = new Grabadora();
            var entidades = conexion.Entidades();
            var repositorio = new cartera_vencimientosRepository(entidades, new VariablesServicio()) { db = entidades };

            // The first date is the end date of the calculation; the second is the start of the
            // forecasts.
            repositorio.Cartera_vencimientos_GetTesoreriaInicial(new DateTime(2024, 12, 31), new DateTime(2024, 6, 1));

            // From the forecasts' start, the due dates of forecast collections (2) and payments (3) alike.
            Assert.Equal(2, conexion.Consultas.Count);
            // The second query must take collection forecasts (2) and payment forecasts (3)
            // together in one IN filter.
            Assert.Contains("([Extent1].[cobro_pago] IN (cast(2 as decimal(18)),cast(3 as decimal(18))))", conexion.Consultas[1]);
        }
    }
}
