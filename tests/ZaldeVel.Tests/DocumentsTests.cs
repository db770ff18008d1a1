/*
 * Runs document logic directly and checks the results against worked figures. An in-memory
 * IDocDatos feeds DocDM, whose tests call RehidrataDesdeCero, ActualizaImportesLineas and
 * ActualizaTotales in that order, so reloaded data reaches the line amounts before the totals. Due
 * dates come from DMCartera_vencimientos with no services. SQL builders are called either as
 * public static methods or, for the non-public GetSqlFiltro overloads, through reflection on
 * controllers built without their constructors. The remaining tests drive controllers over
 * ConexionGrabadora, whose Sql list holds the statements run and whose optional delegate builds
 * the DataTable each statement gets back.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using BelteFen;
using Dapper;
using FuncionsControladorsNamespace;
using Microsoft.EntityFrameworkCore;
using Xunit;
using ZaldeVel.Controllers;
using ZaldeVel.DM;

namespace ZaldeVel.Tests;

// Documents: a document's related data reloaded through IDocDatos and the totals
// recalculated from it, as DocModel does on the server; due dates built from a payment method;
// the SQL of the document queries (unified OData projections, filters by series, number, dates
// and period).
public class DocumentsTests
{
    /// <summary>In-memory IDocDatos: one currency, article A1 with one other tax, VAT by groups.</summary>
    private sealed class Datos : IDocDatos
    {
        /// <summary>
        /// Goes through the plural lookup, so a code other than A1 gives null instead of an entry.
        /// </summary>
        public ArticuloDocDto GetArticulo(string codigo) => GetArticulos(new[] { codigo }).TryGetValue(codigo, out var a) ? a : null;
        /// <summary>
        /// Only A1 is known, with a gross weight of 2.5 and a net weight of 2; every other code is
        /// left out of the dictionary.
        /// </summary>
        public IDictionary<string, ArticuloDocDto> GetArticulos(IReadOnlyCollection<string> codigos) =>
            codigos.Where(c => c == "A1").ToDictionary(c => c, c => new ArticuloDocDto { Codigo = "A1", Peso_bruto = 2.5m, Peso_neto = 2m });
        /// <summary>
        /// Indexes the plural result directly, so any code other than A1 throws
        /// KeyNotFoundException here.
        /// </summary>
        public IReadOnlyList<ArticuloImpuestoDocDto> GetImpuestosArticulo(string codigo) => GetImpuestosArticulos(new[] { codigo })[codigo];
        /// <summary>
        /// A1 carries one other tax, code 7, at 2 units for each unit of the article; the tax
        /// entity is attached from GetImpuesto.
        /// </summary>
        public IDictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> GetImpuestosArticulos(IReadOnlyCollection<string> codigos) =>
            codigos.Where(c => c == "A1").ToDictionary(c => c, c => (IReadOnlyList<ArticuloImpuestoDocDto>)new List<ArticuloImpuestoDocDto>
            {
                // Units of 2 make the tax quantity on a line twice the line quantity: 5 pieces
                // give 10.
                new ArticuloImpuestoDocDto { Codigo_articulo = "A1", Codigo_impuesto = 7, Unidades = 2, ImpuestoEty = GetImpuesto(7) }
            });
        /// <summary>
        /// Tax 7 is worth 0.30 a unit and is passed on to the document total. Its VAT group is 3
        /// for sales and 4 for purchases, so the VAT it takes depends on the document kind.
        /// </summary>
        public ImpuestoDocDto GetImpuesto(short codigo) => codigo == 7
            ? new ImpuestoDocDto { Codigo = 7, Valor_impuesto = 0.30m, Repercutir_total_documento = true, Fk_grupo_iva_ventas = 3, Fk_grupo_iva_compras = 4 }
            : null;
        /// <summary>
        /// Party C1 is in VAT group 1 for sales and 2 for purchases; any other party has no group.
        /// </summary>
        public short? GetGrupoIvaPersona(string codigoPersona, bool compra) => codigoPersona == "C1" ? (compra ? (short)2 : (short)1) : null;
        /// <summary>
        /// Only the pairs (1, 3) and (2, 4) resolve: C1 with tax 7 gives 21 % on sales and 10 % on
        /// purchases. Any other pair has no VAT.
        /// </summary>
        public IvasDto GetIvaByGrupos(short grupoPersona, short grupoArticulo) =>
            (grupoPersona, grupoArticulo) switch
            {
                (1, 3) => new IvasDto { Codigo = 21, Pc_iva = 21 },
                (2, 4) => new IvasDto { Codigo = 10, Pc_iva = 10 },
                _ => null
            };
        /// <summary>
        /// Only currency 1 exists, with 4 decimals for prices and 2 for amounts, document totals
        /// and retail prices.
        /// </summary>
        public DivisasDto GetDivisa(short? codigo) => codigo == 1
            ? new DivisasDto { Codigo = 1, Decimales_precio = 4, Decimales_importes = 2, Decimales_total_doc = 2, Decimales_pvp = 2 }
            : null;
    }

    /// <summary>
    /// Builds a document for party C1 in currency 1 with one line of 5 units at 10, VAT code 1 at
    /// 21 %: a base of 50 and a total of 60.50 before other taxes.
    /// </summary>
    private static DocDM Documento(TipoDoc tipo, string articulo)
    {
        // Party C1 and currency 1 are the only values Datos resolves, so every lookup in the
        // reload finds something.
        var doc = new DocDM { Tipo = tipo, Codigo_persona = "C1", Divisa = 1 };
        doc.Docs_lineas.Add(new Doc_lineasDM { Id = Guid.NewGuid(), Fk_articulo = articulo, Codigo_iva = 1, Valor_iva = 21, Cantidad = 5, Precio_bruto = 10m, PVP = 10m });
        return doc;
    }

    /// <summary>
    /// Sales note for A1: the reload fills the article and its tax, and the tax VAT joins the
    /// totals.
    /// </summary>
    [Fact]
    public void Reloaded_article_taxes_add_their_vat_to_the_sales_total()
    {
        // The line starts with no article entity and no taxes, so both must come from the reload.
        var doc = Documento(TipoDoc.AlbaranVenta, "A1");

        // RehidrataDesdeCero has to run first: the amount and total steps read the entities it
        // attaches.
        doc.RehidrataDesdeCero(new Datos());
        doc.ActualizaImportesLineas();
        doc.ActualizaTotales();

        var linea = doc.Docs_lineas.Single();
        Assert.Equal(2m, linea.ArticuloEty.Peso_neto);
        var impuesto = Assert.Single(linea.Docs_lineas_impuestos);
        Assert.Equal(10m, impuesto.Cantidad);          // 2 units a piece, 5 pieces
        // 10 units at 0.30 make a base of 3.00.
        Assert.Equal(3.00m, impuesto.Importe_base);
        // A sale takes VAT group 1 for C1 and group 3 for the tax, which resolve to VAT code 21.
        Assert.Equal((short?)21, impuesto.Codigo_iva);
        // 3.00 plus 21 % (0.63) gives 3.63.
        Assert.Equal(3.63m, impuesto.Importe_total);
        Assert.Equal(3.63m, doc.Total_impuestos);
        // 50 plus 21 % is 60.50, and the passed-on tax adds its 3.63.
        Assert.Equal(60.50m + 3.63m, doc.Total_factura);
    }

    /// <summary>
    /// Same document as a purchase note: C1's group 2 and the tax's group 4 resolve to 10 %.
    /// </summary>
    [Fact]
    public void Purchase_documents_take_the_purchase_vat_groups()
    {
        var doc = Documento(TipoDoc.AlbaranCompra, "A1");

        doc.RehidrataDesdeCero(new Datos());
        doc.ActualizaImportesLineas();
        doc.ActualizaTotales();

        var impuesto = Assert.Single(doc.Docs_lineas.Single().Docs_lineas_impuestos);
        Assert.Equal((short?)10, impuesto.Codigo_iva);
        // 3.00 plus 10 % gives 3.30.
        Assert.Equal(3.30m, doc.Total_impuestos);
    }

    /// <summary>
    /// An article that Datos does not know: the reload clears it and adds no other taxes, but still
    /// resolves the currency.
    /// </summary>
    [Fact]
    public void Unknown_articles_lose_what_they_held_and_carry_no_other_taxes()
    {
        var doc = Documento(TipoDoc.AlbaranVenta, "ZZ");
        // A preset entity with net weight 9 shows that the reload replaces what was there rather
        // than keeping it.
        doc.Docs_lineas.Single().ArticuloEty = new ArticulosDto { Codigo = "ZZ", Peso_neto = 9m };

        doc.RehidrataDesdeCero(new Datos());
        doc.ActualizaImportesLineas();
        doc.ActualizaTotales();

        Assert.Null(doc.Docs_lineas.Single().ArticuloEty);
        Assert.Empty(doc.Docs_impuestos);
        // The currency is still loaded from Datos even though the article lookup failed.
        Assert.Equal((byte?)2, doc.DivisaEty.Decimales_importes);
        // Only the line's own amount and VAT remain: 50 plus 21 %.
        Assert.Equal(60.50m, doc.Total_factura);
    }

    /// <summary>
    /// DocModel must write onto the document it was given, not onto a copy.
    /// </summary>
    [Fact]
    public void DocModel_writes_the_header_discounts_and_the_currency_on_the_callers_document_before_the_totals()
    {
        // The context is only there for the constructor; its connection string names port 1 on the
        // local machine.
        using var contexto = new ZaldeVel.DataContext.SolrelorDbContext(
            new DbContextOptionsBuilder<ZaldeVel.DataContext.SolrelorDbContext>().UseSqlServer("Server=127.0.0.1,1;Database=SinServidor").Options);
        // Article ZZ keeps other taxes out of the figures, so only the discounts shape the base.
        var doc = Documento(TipoDoc.FacturaVenta, "ZZ");
        var divisa = new DivisasDto { Codigo = 1, Decimales_precio = 4, Decimales_importes = 2, Decimales_total_doc = 2 };
        var modelo = new DocModel(contexto, null, null, doc);

        // The arguments 2 and 5 are the prompt-payment and special discounts, as the assertions on
        // Dto_pp and Dto_esp show.
        modelo.ActualizaImportes(doc.Docs_lineas.Single(), 2, 5, divisa);
        modelo.ActualizaSubTotalesYTotales();

        // Same reference: the header fields read below belong to the caller's object.
        Assert.Same(doc, modelo.doc);
        Assert.Same(divisa, doc.DivisaEty);
        Assert.Equal(2, doc.Dto_pp);
        Assert.Equal(5, doc.Dto_esp);
        Assert.Equal(46.55m, doc.Total_base);   // 50 less 5 % special (2.50), then 2 % prompt payment (0.95)
        // The total is the discounted base plus whatever VAT DocModel computed, so the VAT rate
        // itself is not pinned here.
        Assert.Equal(46.55m + doc.Total_iva, doc.Total_factura);
    }

    // ---- Due dates (DMCartera_vencimientos) ----

    private static List<Doc_vencimientosDto> Vencimientos(decimal total, Formas_de_pagoDto fp, PersonasDto persona = null, bool cliente = true) =>
        new DMCartera_vencimientos(null, null).GetVencimientosFromDTOSinServicio(new VencimientoGenerarNetCoreDto
        {
            Total_cobrar_pagar = total, FormaPagoEty = fp, Fk_forma_pago = fp.Codigo, Fecha_hora = new DateTime(2026, 1, 10, 17, 30, 0),
            SerieTipoDoc = "FV", Serie_documento = "A", Numero_documento = 7, Fk_persona = "C1", PersonaEty = persona, IsCliente = cliente
        }, "CTA1", null);

    /// <summary>
    /// Three due dates at 50 %, 25 % and 25 %: rounding leaves a remainder, and the last date takes
    /// it.
    /// </summary>
    [Fact]
    public void Due_dates_take_the_days_and_shares_of_the_payment_method_and_the_last_one_the_remainder()
    {
        // Days 30, 60 and 90 are counted from the document date; 5700 is the offsetting account
        // for collections.
        var fp = new Formas_de_pagoDto { Codigo = 3, Numero_vencimientos = 3, Venc1 = 30, Venc1_pc = 50, Venc2 = 60, Venc2_pc = 25, Venc3 = 90, Venc3_pc = 25, Contrapartida_cobros = "5700" };

        // 50 % of 1000.01 is 500.005 and 25 % is 250.0025, so the first two come to 500.00 and
        // 250.00 and the last gets 1000.01 − 750.00 = 250.01.
        var v = Vencimientos(1000.01m, fp);

        Assert.Equal(new decimal?[] { 500.00m, 250.00m, 250.01m }, v.Select(x => x.importe_vencimiento));
        // 10 January plus 30, 60 and 90 days, with the 17:30 time of day dropped.
        Assert.Equal(new DateTime?[] { new DateTime(2026, 2, 9), new DateTime(2026, 3, 11), new DateTime(2026, 4, 10) }, v.Select(x => x.fecha_vencimiento));
        // The bank account passed to the helper, the method's offsetting account and the document
        // number reach every due date.
        Assert.All(v, x => { Assert.Equal("CTA1", x.Fk_cuenta_banco_empresa); Assert.Equal("5700", x.Fk_cc_contrapartida); Assert.Equal(7, x.numero_documento); });
    }

    /// <summary>
    /// Even shares, a 30-day cadence, the first date moved to month end, then each date moved to
    /// the party's payment days.
    /// </summary>
    [Fact]
    public void Due_dates_split_evenly_follow_the_cadence_the_month_end_and_the_partys_payment_days()
    {
        // No Venc2 or Venc3 is set, so the later dates come only from Cadencia_vencimientos.
        var fp = new Formas_de_pagoDto { Codigo = 4, Numero_vencimientos = 3, Importes_proporcionales = true, Venc1 = 30, Cadencia_vencimientos = 30, Venc_1_final_mes = true };
        // A customer pays on the 5th and 20th; as a supplier only the 15th applies.
        var persona = new PersonasDto { Codigo = "C1", Dia_pago1 = 5, Dia_pago2 = 20, Dia_pago_prov1 = 15 };

        // The same payment method and party, once as customer and once as supplier, so only the
        // payment days differ.
        var cliente = Vencimientos(100m, fp, persona);
        var proveedor = Vencimientos(100m, fp, persona, cliente: false);

        // 100 / 3 gives 33.33 twice, and the last share takes 100 − 66.66 = 33.34.
        Assert.Equal(new decimal?[] { 33.33m, 33.33m, 33.34m }, cliente.Select(x => x.importe_vencimiento));
        // 9 February goes to the month end (28 February) and then to the next payment day, 5 March.
        Assert.Equal(new DateTime?[] { new DateTime(2026, 3, 5), new DateTime(2026, 3, 20), new DateTime(2026, 4, 20) }, cliente.Select(x => x.fecha_vencimiento));
        // As a supplier, 28 February and 11 March both move to 15 March, so two due dates fall on
        // the same day; 10 April moves to 15 April.
        Assert.Equal(new DateTime?[] { new DateTime(2026, 3, 15), new DateTime(2026, 3, 15), new DateTime(2026, 4, 15) }, proveedor.Select(x => x.fecha_vencimiento));
        // A zero total produces no due dates at all.
        Assert.Empty(Vencimientos(0m, fp, persona));
    }

    // ---- SQL of the document queries ----

    [Fact]
    public void Unified_document_queries_join_the_states_of_the_kinds_that_have_them()
    {
        // SqlCabeceras gives the header projection of one document kind with unified column names.
        string pedidos = DocsConsultaODataController.SqlCabeceras(TipoDoc.PedidoVenta);
        Assert.Contains("FROM Ped_venta AS CAB", pedidos);
        // Orders join the state view, keyed by the @tipoEstado parameter, and expose the load
        // state as Estado_secundario.
        Assert.Contains("LEFT JOIN V_DocEstados AS EST ON EST.Tipo_doc = @tipoEstado", pedidos);
        Assert.Contains("CAST(EST.Estado_carga AS int) AS Estado_secundario", pedidos);

        string facturas = DocsConsultaODataController.SqlCabeceras(TipoDoc.FacturaCompra);
        // Purchase invoices have no state view; they still project their SII field and the party
        // under the unified name.
        Assert.DoesNotContain("V_DocEstados", facturas);
        Assert.Contains("CAB.SII_CSV AS SII_CSV", facturas);
        Assert.Contains("CAB.Codigo_persona AS Codigo_persona", facturas);
    }

    [Fact]
    public void Simplified_invoices_use_their_own_columns_and_keep_the_lot_on_the_line()
    {
        // Simplified invoices map their own columns onto the unified names: customer onto
        // Codigo_persona and currency onto Divisa.
        string cab = DocsConsultaODataController.SqlCabeceras(TipoDoc.FacturaVentaSimpl);
        Assert.Contains("CAB.Fk_cliente AS Codigo_persona", cab);
        Assert.Contains("CAB.Fk_divisa AS Divisa", cab);
        // They have no amount to collect, so the column is a typed NULL that keeps the
        // projection's shape.
        Assert.Contains("NULL AS Total_cobrar_pagar", cab);
        string lineas = DocsConsultaODataController.SqlLineas(TipoDoc.FacturaVentaSimpl);
        // Casts set the types the unified line projection expects.
        Assert.Contains("CAST(LIN.Fk_codigo_iva AS smallint) AS Codigo_iva", lineas);
        Assert.Contains("CAST(LIN.Bultos AS decimal(18, 4)) AS Bultos", lineas);

        // A simplified invoice stores its lot on the line, so lots are read from lines whose Lote
        // is not empty.
        string lotes = DocsConsultaODataController.SqlLotes(TipoDoc.FacturaVentaSimpl);
        Assert.Contains("FROM Facturas_simpl_lineas AS LIN", lotes);
        Assert.Contains("WHERE ISNULL(LIN.Lote, '') <> ''", lotes);
        // Delivery notes keep lots in their own rows, joined to the line through fk_Id_linea.
        Assert.Contains("INNER JOIN Alb_venta_lineas AS LIN ON LIN.Id = LOT.fk_Id_linea", DocsConsultaODataController.SqlLotes(TipoDoc.AlbaranVenta));
        // A null result means the kind has no lots or distributions to query.
        Assert.Null(DocsConsultaODataController.SqlLotes(TipoDoc.PresupuestoVenta));
        Assert.Null(DocsConsultaODataController.SqlRepartos(TipoDoc.ContratoCompra));
    }

    /// <summary>
    /// Finds the single non-public instance GetSqlFiltro whose parameter count matches the
    /// arguments and invokes it. Single throws if there is none or more than one with that count;
    /// the result is cast to string.
    /// </summary>
    private static string Filtro(object controlador, params object[] argumentos) =>
        (string)controlador.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
            .Single(m => m.Name == "GetSqlFiltro" && m.GetParameters().Length == argumentos.Length)
            .Invoke(controlador, argumentos);

    /// <summary>
    /// Simplified invoice filter: ranges of series, number and terminal, and dates widened to whole
    /// days.
    /// </summary>
    [Fact]
    public void Ticket_filters_take_series_number_and_terminal_ranges_and_whole_days()
    {
        // Created without running the constructor, so injected fields stay null and the filter
        // builder must not use them.
        var controlador = RuntimeHelpers.GetUninitializedObject(typeof(FacturasSimplificadasController));
        // The start has a 10:00 time and the end has none; only the lower terminal bound is set.
        var filtro = new FiltroBusquedaServicio
        {
            FechaInicio = new DateTime(2026, 3, 1, 10, 0, 0), FechaFin = new DateTime(2026, 3, 31),
            NumeroDesde = 100, NumeroHasta = 200, TerminalDesde = 2, ListaSeries = new List<string> { "T1" }
        };

        string sql = Filtro(controlador, filtro);

        // By default tickets already invoiced are left out: both invoice series and number must be
        // null.
        Assert.Contains("AND (REGS.Serie_factura IS NULL AND REGS.Numero_factura IS NULL)", sql);
        // The start time is dropped to 00:00:00 and the end is pushed to 23:59:59 of its day.
        Assert.Contains("REGS.Fecha_hora>='20260301 00:00:00'", sql);
        Assert.Contains("REGS.Fecha_hora<='20260331 23:59:59", sql);
        Assert.Contains("REGS.Numero>=100", sql);
        Assert.Contains("REGS.Numero<=200", sql);
        Assert.Contains("REGS.Terminal>=2", sql);
        // With no TerminalHasta the upper terminal bound is left out.
        Assert.DoesNotContain("REGS.Terminal<=", sql);
        // The list becomes a Dapper list parameter that expands to one value per series.
        Assert.Contains("REGS.Serie IN @ListaSeries", sql);
        // No customer was chosen, so no customer condition appears.
        Assert.DoesNotContain("Fk_cliente", sql);

        filtro.RepetirYaFacturados = true;
        // Asking for invoiced tickets again removes the condition on the invoice series.
        Assert.DoesNotContain("Serie_factura", Filtro(controlador, filtro));
    }

    /// <summary>
    /// Monthly periods are clipped to the requested range from 15 January to 10 March.
    /// </summary>
    [Fact]
    public void Period_filters_keep_to_the_chosen_period_inside_the_dates_asked()
    {
        // The view controller, created without its constructor like the other filter tests.
        var controlador = RuntimeHelpers.GetUninitializedObject(typeof(V_AlbaranesVentaController));
        var filtro = new FiltroBusquedaServicio { FechaInicio = new DateTime(2026, 1, 15), FechaFin = new DateTime(2026, 3, 10), SerieAlbVenta = "AV" };

        // The period filters take the periodicity and the period number, 1 to 3 for January to
        // March.
        string enero = Filtro(controlador, FuncionsControladors.periodicityEnum.Mensual, 1, filtro);
        string febrero = Filtro(controlador, FuncionsControladors.periodicityEnum.Mensual, 2, filtro);
        string marzo = Filtro(controlador, FuncionsControladors.periodicityEnum.Mensual, 3, filtro);

        // January starts on the requested date, not on the 1st.
        Assert.Contains("REGS.Fecha_hora >= '20260115 00:00:00'", enero);
        Assert.Contains("REGS.Fecha_hora >= '20260201 00:00:00'", febrero);
        // February is a whole month; 2026 is not a leap year, so it ends on the 28th.
        Assert.Contains("REGS.Fecha_hora <= '20260228 23:59:59", febrero);
        // March ends on the requested date, the 10th.
        Assert.Contains("REGS.Fecha_hora <= '20260310 23:59:59", marzo);
        Assert.Contains("AND REGS.Serie=@SerieAlbVenta", febrero);
    }

    [Fact]
    public void Purchase_document_filters_by_article_read_the_article_of_the_joined_lines()
    {
        var filtro = new FiltroBusquedaServicio { Articulo = "A1", FechaInicio = new DateTime(2026, 1, 1), FechaFin = new DateTime(2026, 3, 31) };
        // Picks the overload with the period (four arguments) or without it (two), each with its
        // own parameter bag.
        string Sql(Type controlador, bool porPeriodo)
        {
            object c = RuntimeHelpers.GetUninitializedObject(controlador);
            return porPeriodo
                ? Filtro(c, FuncionsControladors.periodicityEnum.Mensual, 1, filtro, new DynamicParameters())
                : Filtro(c, filtro, new DynamicParameters());
        }

        // Each controller must name the article column of the lines it joins, with and without a
        // period.
        foreach (bool porPeriodo in new[] { false, true })
        {
            // The header (REGS, FV) has no article; the lines joined for this filter do, as Fk_articulo.
            Assert.Contains("AND Alb_compra_lineas.Fk_articulo=@Articulo", Sql(typeof(V_AlbaranesCompraController), porPeriodo));
            Assert.Contains("AND FVL.Fk_articulo=@Articulo", Sql(typeof(AlbaranesCompraController), porPeriodo));
            // The line controller pages the lines themselves, so REGS already holds the article.
            Assert.Contains("AND REGS.Fk_articulo=@Articulo", Sql(typeof(FacturasCompraLineasController), porPeriodo));
        }
    }

    /// <summary>
    /// Purchase note filters read the purchase series even when sales series and the TPV flag are
    /// also set.
    /// </summary>
    [Fact]
    public void Purchase_note_filters_read_the_purchase_note_series_and_ask_no_point_of_sale_column()
    {
        // SerieAlbVenta, SerieFacVenta and Tpv are set so that a wrong match or a point-of-sale
        // condition would appear in the SQL.
        var filtro = new FiltroBusquedaServicio { SerieAlbCompra = "AC", SerieAlbVenta = "AV", SerieFacVenta = "FV", Tpv = true, FechaInicio = new DateTime(2026, 1, 1), FechaFin = new DateTime(2026, 3, 31) };
        foreach (bool porPeriodo in new[] { false, true })
        {
            // The local function captures porPeriodo of the current loop pass and asserts that the
            // parameter bag holds the purchase series.
            string Sql(Type controlador)
            {
                object c = RuntimeHelpers.GetUninitializedObject(controlador);
                var p = new DynamicParameters();
                string sql = porPeriodo ? Filtro(c, FuncionsControladors.periodicityEnum.Mensual, 1, filtro, p) : Filtro(c, filtro, p);
                Assert.Equal("AC", p.Get<string>("SerieAlbCompra"));
                return sql;
            }

            Assert.Contains("AND FV.Serie=@SerieAlbCompra", Sql(typeof(AlbaranesCompraController)));
            string vista = Sql(typeof(V_AlbaranesCompraController));
            Assert.Contains("AND REGS.Serie=@SerieAlbCompra", vista);
            // Tpv is set in the filter but must not reach this SQL.
            Assert.DoesNotContain("Tpv", vista);   // Alb_compra has no such column
        }
    }

    /// <summary>
    /// Payments on account: with no series chosen, no IN condition on the series is built.
    /// </summary>
    [Fact]
    public async Task Payments_on_account_without_series_chosen_are_not_filtered_by_series()
    {
        // ConexionGrabadora keeps every statement run in its Sql list, in order.
        var conexion = new ConexionGrabadora();
        using var contexto = conexion.Contexto();
        var c = new Pagos_cuentaController(contexto, null);

        // A date range with no list of series.
        await c.GetListSerieNumeroByCondicion(new FiltroGetListSerieNumeroByCondicionDto { FechaInicio = new DateTime(2026, 1, 1), FechaFin = new DateTime(2026, 1, 31) });
        // One series, so the series filter must appear.
        await c.GetListSerieNumeroByCondicion(new FiltroGetListSerieNumeroByCondicionDto { ListSeries = new List<string> { "P1" } });

        // Each request reads the payments and then their series and numbers. An empty list is no
        // filter, as in the other documents' GetListSerieNumeroByCondicion.
        Assert.Equal(4, conexion.Sql.Count);
        // The first two statements belong to the request with no series.
        Assert.All(conexion.Sql.Take(2), t => Assert.DoesNotContain("[Fk_serie] IN", t));
        // Both statements of the second request carry the series condition.
        Assert.All(conexion.Sql.Skip(2), t => Assert.Contains("WHERE [p].[Fk_serie] IN", t));
    }

    /// <summary>
    /// Sales order line pages: the article condition uses the alias of the lines table being paged.
    /// </summary>
    [Fact]
    public async Task Sales_order_line_pages_filter_the_article_on_the_lines_they_page()
    {
        var conexion = new ConexionGrabadora();
        using var contexto = conexion.Contexto();

        // Asks for page 2 of 20 lines with an article filter.
        await new PedidosVentaLineasController(contexto, null).GetAllPaged(20, 2, new FiltroBusquedaServicio { Articulo = "A1" });

        // The page is read in one statement.
        string sql = Assert.Single(conexion.Sql);
        Assert.Contains("AND REGS.Fk_articulo=@Articulo", sql);
        Assert.Matches(@"FROM Ped_venta_lineas (AS )?REGS\b", sql);   // the alias the filter names is the lines it pages
    }

    /// <summary>
    /// Header pages filtered by article must qualify the Id they select and order by.
    /// </summary>
    [Fact]
    public async Task Header_pages_filtered_by_article_name_the_header_id_they_page_on()
    {
        var conexion = new ConexionGrabadora();
        using var contexto = conexion.Contexto();
        var filtro = new FiltroBusquedaServicio { Articulo = "A1" };

        // Sales order and purchase invoice headers, both with the same article filter.
        await new PedidosVentaController(contexto, null).GetAllPaged(20, 1, filtro);
        await new ZalteLix.Controllers.FacturasCompraController(contexto, null).GetAllPaged(20, 1, filtro);

        // The article joins the lines, which have an Id of their own: a bare Id would be ambiguous.
        Assert.Equal(2, conexion.Sql.Count);
        // The sales order table qualifies its Id by name; the purchase invoices use the alias FC.
        Assert.Contains("SELECT Ped_venta.Id", conexion.Sql[0]);
        Assert.Contains("ORDER BY Ped_venta.Id", conexion.Sql[0]);
        Assert.Contains("SELECT FC.Id", conexion.Sql[1]);
        Assert.Contains("ORDER BY FC.Id", conexion.Sql[1]);
    }

    /// <summary>
    /// Purchase invoices with several lines of one article must still count and page once.
    /// </summary>
    [Fact]
    public async Task Purchase_invoice_pages_filtered_by_article_keep_the_invoices_with_that_article_once()
    {
        var conexion = new ConexionGrabadora();
        using var contexto = conexion.Contexto();
        var c = new ZalteLix.Controllers.FacturasCompraController(contexto, null);
        var filtro = new FiltroBusquedaServicio { Articulo = "A1" };

        // Both the page count and one page are asked for, so both statements are checked.
        await c.GetAllNPages(20, filtro);
        await c.GetAllPaged(20, 1, filtro);

        // The lines are joined only for the article; each invoice counts and pages once.
        Assert.Equal(2, conexion.Sql.Count);
        Assert.All(conexion.Sql, sql =>
        {
            Assert.Contains("AND FCL.Fk_articulo=@Articulo", sql);
            // The DISTINCT subquery keeps one row per invoice and article, so joining it does not
            // repeat the invoice.
            Assert.Contains("(SELECT DISTINCT serie, numero, Fk_articulo FROM Fac_compra_lineas) AS FCL", sql);
        });
    }

    /// <summary>
    /// Invoice line filters read the customer and the representative from the invoice header.
    /// </summary>
    [Fact]
    public void Invoice_line_filters_look_for_the_representative_on_the_invoice_header()
    {
        var conexion = new ConexionGrabadora();
        using var contexto = conexion.Contexto();
        var controlador = new ZalteLix.Controllers.FacturasVentaLineasController(contexto, null);

        // The overload with a parameter bag, reached through reflection.
        string sql = Filtro(controlador, new FiltroBusquedaServicio { Fk_representante1 = "R1" }, new DynamicParameters());

        // The customer and the representative are columns of Facturas_venta (CAB), not of its lines.
        Assert.Contains("Codigo=CAB.Codigo_cliente)='R1' OR CAB.Representante1='R1'", sql);
        // No condition may refer to the lines alias.
        Assert.DoesNotContain("REGS.", sql);
    }

    [Fact]
    public async Task Deleting_a_document_record_that_another_user_removed_meanwhile_answers_conflict()
    {
        // Declared null first because Responde reads the model, and the context exists only once
        // the connection has been built.
        ZaldeVel.DataContext.SolrelorDbContext contexto = null;
        // The record is read, but the DELETE touches no row: it was removed in between.
        System.Data.DataTable Responde(string sql)
        {
            // Statements other than the read of Documentacion get an empty table, which for the
            // DELETE means no row was touched.
            var t = new System.Data.DataTable();
            if (sql.Contains("SELECT") && sql.Contains("FROM [Documentacion]"))
            {
                var fila = new List<object>();
                foreach (var p in contexto.Model.FindEntityType(typeof(ZaldeVel.DataModels.Documentacion)).GetProperties())
                {
                    // DataTable columns cannot be Nullable<T>, so the underlying type is used.
                    var tipo = Nullable.GetUnderlyingType(p.ClrType) ?? p.ClrType;
                    t.Columns.Add(p.Name, tipo);
                    // Codigo 7 matches the record to delete. Strings and byte arrays get empty
                    // values because Activator cannot build them without arguments; other types
                    // get their default value.
                    fila.Add(p.Name == "Codigo" ? 7L : tipo == typeof(string) ? "" : tipo == typeof(byte[]) ? Array.Empty<byte>() : Activator.CreateInstance(tipo));
                }
                t.Rows.Add(fila.ToArray());
            }
            return t;
        }
        // The delegate answers each statement the context sends.
        var conexion = new ConexionGrabadora(Responde);
        contexto = conexion.Contexto();
        // An HTTP context has to be set, or there is no Response on which to set a status code.
        var c = new ZalteLix.Controllers.DocumentacionController(contexto, null)
        {
            ControllerContext = new Microsoft.AspNetCore.Mvc.ControllerContext { HttpContext = new Microsoft.AspNetCore.Http.DefaultHttpContext() }
        };

        // The record is found, but the DELETE that follows reports no row changed.
        await c.deleteDocumentacion(7);

        Assert.Contains(conexion.Sql, s => s.Contains("DELETE FROM [Documentacion]"));
        // A delete that touches no row answers 409 Conflict.
        Assert.Equal(409, c.Response.StatusCode);
    }

    /// <summary>
    /// A line added to a stored order is inserted while the order is updated.
    /// </summary>
    [Fact]
    public void A_line_added_to_a_stored_provisional_order_is_written_with_it()
    {
        // The order is stored, the line is not; every write touches one row.
        System.Data.DataTable Responde(string sql)
        {
            var t = new System.Data.DataTable();
            // EXISTS checks answer true, so the order counts as stored.
            if (sql.Contains("EXISTS"))
            {
                t.Columns.Add("Value", typeof(bool));
                t.Rows.Add(true);
            }
            else if (!sql.Contains("SELECT"))
            {
                // Each write reports one row affected.
                t.Columns.Add("Value", typeof(int));
                t.Rows.Add(1);
            }
            // Other SELECTs get an empty table, so the line is read as not yet stored.
            return t;
        }
        var conexion = new ConexionGrabadora(Responde);
        using var contexto = conexion.Contexto();
        // The mapper uses the application's own profile, so the DTOs map as they do in the
        // controllers.
        var mapper = new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile<ZalteLix.Configurations.MapperConfig>()).CreateMapper();
        var pedido = new PedVentaPrevioDto { Id = Guid.NewGuid(), Fk_persona = "C1" };
        pedido.PedVentaPrevioLineas.Add(new PedVentaPrevioLineasDto { Id = Guid.NewGuid(), Fk_articulo = "A1", Cantidad = 3 });

        // Result waits synchronously for the save; the OK result must carry an ApiResp.
        var r = (ApiResp)Assert.IsType<Microsoft.AspNetCore.Mvc.OkObjectResult>(new ZalteLix.Controllers.PedVentaPrevioController(contexto, mapper).SaveDoc(pedido).Result).Value;

        // On failure the assertion shows the messages returned.
        Assert.False(r.Error, string.Join(" ", r.LiteralList.Select(l => l.LiteralMessage)));
        // The order already exists, so it gets an UPDATE, and its new line an INSERT.
        Assert.Contains(conexion.Sql, s => s.Contains("UPDATE [Ped_venta_previo]"));
        Assert.Contains(conexion.Sql, s => s.Contains("INSERT INTO [Ped_venta_previo_lineas]"));
    }

    // ---- VeriFactu ----

    [Fact]
    public void VeriFactu_query_without_an_answer_from_the_proxy_comes_back_as_not_found()
    {
        // Nothing listens on this port of this machine, and the database is never reached.
        OASGlobal.UrlTestVeriFactu = "http://127.0.0.1:9";
        // The context points at port 1 with a 1-second timeout.
        using var contexto = new ZaldeVel.DataContext.AgrocoopDbContext(
            new DbContextOptionsBuilder<ZaldeVel.DataContext.AgrocoopDbContext>()
                .UseSqlServer("Server=127.0.0.1,1;Database=SinServidor;Connect Timeout=1").Options);
        // Setting the URL is a static assignment, so it stays in force for the rest of the test
        // run.
        var dms = new DMs(contexto, null, new ZalteLixParam());

        // Asks for document A/7 for a company with a new VeriFactu identifier.
        var respuesta = dms.VeriFactuConsultaDocumento("u", new EmpresasDto { Verifactu_empresa_id = Guid.NewGuid() }, new DocDto { Serie = "A", Numero = 7 });

        // No answer means not found, with a message and no CSV.
        Assert.False(respuesta.Encontrado);
        Assert.False(string.IsNullOrEmpty(respuesta.Mensaje));
        Assert.Null(respuesta.CSV);
    }
    /// <summary>
    /// Sales document bank taken from the company, together with its offsetting account.
    /// </summary>
    [Fact]
    public async Task A_sales_documents_bank_taken_from_the_company_brings_its_offsetting_account()
    {
        // The customer has no usual bank and the payment method no account: the company's bank.
        var conexion = new ConexionGrabadora(sql =>
        {
            // A one-column answer: the company row gives bank B1 and the bank row gives account
            // 572001; every other query gets no row.
            var t = new System.Data.DataTable();
            t.Columns.Add("Valor", typeof(string));
            if (sql.Contains("FROM Empresas")) t.Rows.Add("B1");
            else if (sql.Contains("FROM Cuentas_banco_empresa")) t.Rows.Add("572001");
            return t;
        });
        // Created without the constructor, so the private dapper field is set by reflection to the
        // recording connection.
        var c = (CuentasBancoEmpresaController)RuntimeHelpers.GetUninitializedObject(typeof(CuentasBancoEmpresaController));
        typeof(CuentasBancoEmpresaController).GetField("dapper", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, conexion);

        // The controller is asked for party C1 with the values 1 and 2.
        var r = await c.GetCuentaBancoDocVenta("C1", 1, 2);

        var cuenta = Assert.IsType<GetCuentaBancoDocVentaResponseDto>(Assert.IsType<Microsoft.AspNetCore.Mvc.OkObjectResult>(r.Result).Value);
        // The company's bank and that bank's offsetting account are returned as a pair.
        Assert.Equal(("B1", "572001"), (cuenta.Fk_cuenta_banco_empresa, cuenta.Fk_cc_contrapartida));
    }

    // ---- DMDocs: checks before the database, lots before a save ----

    [Fact]
    public void A_document_of_another_kind_or_without_series_party_or_article_is_refused_before_the_database()
    {
        // Nothing listens on this port: a check that reached the database would throw.
        using var contexto = new ZaldeVel.DataContext.SolrelorDbContext(
            new DbContextOptionsBuilder<ZaldeVel.DataContext.SolrelorDbContext>().UseSqlServer("Server=127.0.0.1,1;Database=SinServidor;Connect Timeout=1").Options);
        // DMDocs gets its own DMs built on the same context.
        var docs = new DMDocs(contexto, null, new DMs(contexto, null, new ZalteLixParam()));
        DocDto Doc(TipoDoc tipo, string serie, string persona) => new DocDto
        {
            Tipo = tipo, Serie = serie, Numero = 1, Codigo_persona = persona,
            Docs_lineas = new List<Doc_lineasDto> { new Doc_lineasDto { Linea = 1, Fk_articulo = null }, new Doc_lineasDto { Linea = 2, Tipo_linea = 1 } }
        };

        // A sales invoice handed to the sales note checks is refused for its kind.
        var otroTipo = docs.AlbVenta.CheckSaveDoc(Doc(TipoDoc.FacturaVenta, "A", "C1"));
        // A blank series and a null party, checked with the second argument true.
        var sinSerieNiPersona = docs.PedCompra.CheckSaveDoc(Doc(TipoDoc.PedidoCompra, " ", null), true);

        Assert.True(otroTipo.Error);
        Assert.Contains(otroTipo.LiteralList, l => l.LiteralMessage.Contains("no es del tipo Albarán"));
        Assert.True(sinSerieNiPersona.Error);
        // Each missing field and line gives its own message.
        Assert.Equal(3, sinSerieNiPersona.LiteralList.Count);   // series, party, and line 1 only: line 2 is a text line
        Assert.Contains(sinSerieNiPersona.LiteralList, l => l.LiteralMessage.Contains("línea 1 no tiene artículo"));
    }

    /// <summary>
    /// Lots are normalised before a save: trimmed, tied to their line, rows of one lot joined and
    /// empty rows dropped.
    /// </summary>
    [Fact]
    public void Lots_are_trimmed_tied_to_their_line_and_rows_of_one_lot_joined_before_a_save()
    {
        var linea = new Doc_lineasDto { Id = Guid.NewGuid(), Fk_articulo = "A1" };
        // Spaces around " L1" and "01 " must not keep this row apart from the next one.
        linea.Docs_lineas_lotes.Add(new Doc_lineas_lotesDto { Id = Guid.NewGuid(), Almacen = "01 ", Lote = " L1", Cantidad = 2 });
        linea.Docs_lineas_lotes.Add(new Doc_lineas_lotesDto { Id = Guid.NewGuid(), Almacen = "01", Lote = "L1 ", Cantidad = 3 });
        // An empty lot with zero quantity is dropped.
        linea.Docs_lineas_lotes.Add(new Doc_lineas_lotesDto { Id = Guid.NewGuid(), Almacen = "01", Lote = "", Cantidad = 0 });
        // The same lot in warehouse 02 stays a separate row.
        linea.Docs_lineas_lotes.Add(new Doc_lineas_lotesDto { Id = Guid.NewGuid(), Almacen = "02", Lote = "L1", Cantidad = 1 });
        var doc = new DocDto { Docs_lineas = new List<Doc_lineasDto> { linea } };

        // Runs on the DTO itself, with no database or services.
        doc.NormalizarLotes();

        Assert.Equal(2, linea.Docs_lineas_lotes.Count);
        var l1 = linea.Docs_lineas_lotes.Single(x => x.Almacen == "01");
        // The two rows of L1 in warehouse 01 join into 2 + 3 = 5, and the row takes its line's Id
        // as fk_Id_linea.
        Assert.Equal(("L1", 5m, linea.Id), (l1.Lote, l1.Cantidad, l1.fk_Id_linea));
        // Warehouse 02 keeps its own quantity of 1.
        Assert.Equal(1m, linea.Docs_lineas_lotes.Single(x => x.Almacen == "02").Cantidad);
    }
}
