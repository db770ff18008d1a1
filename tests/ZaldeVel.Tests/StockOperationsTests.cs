/*
 * Tests run these controllers and DM helpers against a SQL Server context that never connects, so
 * each assertion looks at built SQL, computed values or early answers. Private builders are
 * reached through Invoca, which uses reflection. Where a controller runs a query, a
 * ConexionGrabadora is put into its private Dapper field or gives the context, and the tests check
 * the SQL text in its Sql list. Fila, FilaEntidad and FilaEntidades build one-row tables shaped
 * like EF's SELECT, so EF loads exactly the entities a test picks. Tests that compare date text
 * set the es-ES culture first, because that culture writes the dates.
 */
using System.Data;
using System.Globalization;
using System.Reflection;
using BelteFen;
using Dapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Routing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZaldeVel.Controllers;
using ZaldeVel.DataContext;

namespace ZaldeVel.Tests;

// Stock, operations, harvest and analytics controllers: the SQL each area builds from its filter,
// the stock rules they apply in C# and the answers they give before the database is reached.
public class StockOperationsTests
{
	// A context on SQL Server that is never opened: the controllers only take its connection.
	private static SolrelorDbContext Contexto() =>
		new(new DbContextOptionsBuilder<SolrelorDbContext>()
			.UseSqlServer("Server=127.0.0.1;Database=SinServidor;Integrated Security=false").Options);

	/// <summary>
	/// Calls a private instance method found by name and argument count. Single throws if no
	/// overload or more than one has that count, so two same-sized overloads would break every
	/// caller. MethodInfo.Invoke copies by-ref arguments back into args, which is how SqlInventario
	/// reads its three queries. An exception thrown inside the target reaches the test wrapped in a
	/// TargetInvocationException.
	/// </summary>
	private static object Invoca(object controlador, string metodo, params object[] args)
	{
		var mi = controlador.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
			.Single(m => m.Name == metodo && m.GetParameters().Length == args.Length);
		return mi.Invoke(controlador, args);
	}

	/// <summary>
	/// Reads back a bound Dapper parameter, to show a value was sent as a parameter and not pasted
	/// into the SQL text.
	/// </summary>
	private static T Parametro<T>(DynamicParameters p, string nombre) => p.Get<T>(nombre);

	#region Inventory: the SQL of the stock and PMP queries

	// Arguments of InventarioController.getSqlInventarioPmp, named as the filter fields.
	private static (string inventario, string pmp, string pmpLote) SqlInventario(
		int? centro = null, List<string> almacenes = null, List<string> lotes = null,
		DateTime? desde = null, DateTime? hasta = null, DateTime? inicioInventario = null,
		TiposEstadosConsultaArticulosEnum estadoArticulos = TiposEstadosConsultaArticulosEnum.NoMostrar,
		EstadoArticuloInventariosConsultaEnum estadoInventario = EstadoArticuloInventariosConsultaEnum.Todos,
		bool porLotes = true, bool porLoteEtiqueta = false, string suministrador = "",
		DateTime? ajustesDesde = null, DateTime? ajustesHasta = null)
	{
		// The second constructor argument is null; only the SQL builder runs, so nothing else from
		// the controller is needed.
		var c = new InventarioController(Contexto(), null);
		// The order follows the parameters of getSqlInventarioPmp. The first three nulls are the
		// query outputs. The empty string list, the empty byte list and the empty string are
		// filter fields that no test changes. inicioInventario defaults to the lowest SqlDateTime
		// value.
		var args = new object[]
		{
			null, null, null, centro, new List<string>(), almacenes ?? new List<string>(), lotes ?? new List<string>(),
			desde ?? new DateTime(2024, 3, 1), hasta ?? new DateTime(2024, 3, 31),
			inicioInventario ?? System.Data.SqlTypes.SqlDateTime.MinValue.Value,
			estadoArticulos, estadoInventario, new List<byte>(), porLotes, porLoteEtiqueta, "", suministrador,
			ajustesDesde, ajustesHasta
		};
		// The return value is dropped; the results are the by-ref slots 0 to 2 that Invoke fills
		// in.
		Invoca(c, "getSqlInventarioPmp", args);
		return ((string)args[0], (string)args[1], (string)args[2]);
	}

	/// <summary>
	/// Each of the three parts repeats the centre, warehouse and lot filter, and with no adjustment
	/// dates the adjustments part is switched off.
	/// </summary>
	[Fact]
	public void Inventory_by_lot_filters_centre_warehouses_and_lots_in_every_part_and_hides_adjustments()
	{
		// Dates go into the SQL in culture format as day/month/year for convert style 103, so
		// without es-ES the expected text would not match.
		CultureInfo.CurrentCulture = new CultureInfo("es-ES");
		// The warehouses are given as B2 then A'1 and come out as ('A''1','B2'): sorted, with the
		// apostrophe doubled to escape it.
		var (inv, pmp, pmpLote) = SqlInventario(centro: 3, almacenes: new() { "B2", "A'1" }, lotes: new() { "L1" },
			desde: new DateTime(2024, 3, 1), hasta: new DateTime(2024, 3, 31));

		// Stock before the period, movements of the period and the PMP up to its end.
		Assert.Contains("AND Fecha_hora < convert(datetime, '1/3/2024 0:00:00', 103) AND fk_centro =3 AND Almacen in ('A''1','B2') AND Lote in ('L1')", inv);
		// The period runs from 0:00:00 on the first day to 23:59:59 on the last, both ends
		// included.
		Assert.Contains("AND Fecha_hora >= convert(datetime, '1/3/2024 0:00:00', 103) AND Fecha_hora <= convert(datetime, '31/3/2024 23:59:59', 103)", inv);
		// The PMP reads everything up to the end of the period, with no lower bound, and the same
		// centre, warehouse and lot filters.
		Assert.Contains("AND Fecha_hora <= convert(datetime, '31/3/2024 23:59:59', 103) AND fk_centro =3 AND Almacen in ('A''1','B2') AND Lote in ('L1')", pmp);
		// Without adjustment dates the adjustments column is asked for no rows.
		Assert.Contains("AND 1=0", inv);
		// The by-lot PMP query groups by article and lot.
		Assert.Contains("group by articulo, Lote)", pmpLote);
	}

	/// <summary>
	/// When the consolidation day is also the first day, the opening part takes the one second the
	/// consolidation holds, and adjustment dates switch the adjustments column on.
	/// </summary>
	[Fact]
	public void Inventory_starts_one_second_after_the_consolidation_of_the_same_day_and_takes_adjustments_by_date()
	{
		// The opening window is written in culture format, so es-ES is needed here too.
		CultureInfo.CurrentCulture = new CultureInfo("es-ES");
		// Because inicioInventario equals desde, the opening part is cut to the range [0:00:00,
		// 0:00:01) of that day.
		var (inv, pmp, _) = SqlInventario(desde: new DateTime(2024, 1, 1), inicioInventario: new DateTime(2024, 1, 1),
			ajustesDesde: new DateTime(2024, 1, 10), ajustesHasta: new DateTime(2024, 1, 20));

		Assert.Contains("AND Fecha_hora >= convert(datetime, '1/1/2024 0:00:00', 103) AND Fecha_hora < convert(datetime, '1/1/2024 0:00:01', 103)", inv);
		// The PMP starts at the consolidation day rather than reading from the start of time.
		Assert.Contains("AND Fecha_hora >= convert(datetime, '1/1/2024 0:00:00', 103)", pmp);
		// Adjustment dates use yyyyMMdd literals, and the end is .997, the last time SQL Server
		// datetime can hold before midnight, so the whole last day counts.
		Assert.Contains("AND Fecha_hora >= '20240110 00:00:00' AND Fecha_hora <= '20240120 23:59:59.997'", inv);
		// Once adjustment dates are set, the "AND 1=0" guard is gone.
		Assert.DoesNotContain("AND 1=0", inv);
	}

	[Fact]
	public void Inventory_article_filters_state_stock_keeping_and_escaped_supplier()
	{
		// The supplier code holds an apostrophe, so the expected text has it doubled.
		var (inv, _, _) = SqlInventario(estadoArticulos: TiposEstadosConsultaArticulosEnum.ActivosPendienteDeActivar,
			estadoInventario: EstadoArticuloInventariosConsultaEnum.SinInventariar, suministrador: "P'01");
		Assert.Contains("V_ArticulosNombre.Fk_proveedor_habitual='P''01'", inv);
		// ActivosPendienteDeActivar allows two states, which are joined with OR inside brackets.
		Assert.Contains("(V_ArticulosNombre.Estado =1 OR V_ArticulosNombre.Estado =", inv);
		// SinInventariar is written as Estado_inventario =1. Compare with Inventariable, which is
		// written as =0 below.
		Assert.Contains("V_ArticulosNombre.Estado_inventario =1", inv);

		(inv, _, _) = SqlInventario(estadoArticulos: TiposEstadosConsultaArticulosEnum.Activos,
			estadoInventario: EstadoArticuloInventariosConsultaEnum.Inventariable);
		// Activos allows only state 1.
		Assert.Contains("V_ArticulosNombre.Estado =1", inv);
		Assert.Contains("V_ArticulosNombre.Estado_inventario =0", inv);
	}

	[Fact]
	public void Inventory_grouped_by_lot_label_and_by_article_use_their_own_queries()
	{
		// Grouping by label blanks the lot column and groups the PMP by label instead of by lot.
		var (porEtiqueta, _, pmpEtiqueta) = SqlInventario(porLoteEtiqueta: true);
		Assert.Contains("'' as Lote", porEtiqueta);
		Assert.Contains("group by articulo, Lote_etiqueta)", pmpEtiqueta);

		// The inventory by article compares movements against the purchase, sale and harvest
		// series as an SQL list.
		var (porArticulo, _, _) = SqlInventario(porLotes: false);
		// The same series list appears once with IN and once with NOT IN, so every movement falls
		// on exactly one side.
		Assert.Contains("SerieTipoDoc IN ('C','V','I','E','O','L','J','TC','TS','TP','TM','W')", porArticulo);
		Assert.Contains("SerieTipoDoc NOT IN ('C','V','I','E','O','L','J','TC','TS','TP','TM','W')", porArticulo);
	}

	[Fact]
	public void Inventory_by_article_without_a_start_date_has_no_opening_period_and_joins_each_part_on_the_keys_found_before_it()
	{
		// DateTime.MinValue stands for a range with no start date.
		var (inv, _, _) = SqlInventario(porLotes: false, desde: DateTime.MinValue, hasta: new DateTime(2024, 3, 5));

		// No stock before the period; the opening prices are those of the first day a datetime holds.
		Assert.Contains("AND Fecha_hora < convert(datetime, '01/01/1900', 103)", inv);
		Assert.Contains("fn_UltimosPreciosEntradaCompraAFecha('17530101')", inv);
		Assert.Contains("fn_UltimosPreciosEntradaCompraAFecha('20240305')", inv);
		// A product and lot with opening stock and exits but no regular entries stays one row.
		Assert.Contains("ON ISNULL(A.Articulo,B.Articulo)=C.Articulo", inv);
	}

	#endregion

	#region Inventory: grouping of stock lines by lot label

	/// <summary>
	/// Builds rows with the columns the stock-line reader expects. Centro is always 1. Each tuple
	/// gives the article, warehouse, lot, label and the opening, entries and closing quantities.
	/// </summary>
	private static DataTable FilasInventario(params (string articulo, string almacen, string lote, string etiqueta, decimal inicial, decimal entradas, decimal final)[] filas)
	{
		var t = new DataTable();
		t.Columns.Add("Articulo", typeof(string));
		t.Columns.Add("Centro", typeof(int));
		t.Columns.Add("Almacen", typeof(string));
		t.Columns.Add("Lote", typeof(string));
		t.Columns.Add("Lote_etiqueta", typeof(string));
		t.Columns.Add("Cantidad_inicial", typeof(decimal));
		t.Columns.Add("Cantidad_entradas", typeof(decimal));
		t.Columns.Add("Cantidad_final", typeof(decimal));
		foreach (var f in filas) t.Rows.Add(f.articulo, 1, f.almacen, f.lote, f.etiqueta, f.inicial, f.entradas, f.final);
		return t;
	}

	/// <summary>
	/// Puts a recording connection into the private dapperConn field, so any query returns the
	/// given rows. "SELECT" is passed as the SQL text, and the filter sets only
	/// AgruparLoteEtiqueta.
	/// </summary>
	private static List<InventarioLineaDetailDto> LineasInventario(DataTable filas, bool porEtiqueta)
	{
		var c = new InventarioController(Contexto(), null);
		typeof(InventarioController).GetField("dapperConn", BindingFlags.Instance | BindingFlags.NonPublic)
			.SetValue(c, new ConexionGrabadora(filas));
		return (List<InventarioLineaDetailDto>)Invoca(c, "GetLineasInventario", "SELECT", new FiltroInventario { AgruparLoteEtiqueta = porEtiqueta });
	}

	[Fact]
	public void Stock_lines_of_one_label_add_up_their_lots_while_by_lot_each_lot_stays_apart()
	{
		// Two lots of label 2024 in warehouse A1 and one in A2, all for the same article.
		var filas = FilasInventario(
			("ACE1", "A1", "L-1", "2024", 10m, 5m, 15m),
			("ACE1", "A1", "L-2", "2024", 2m, 1m, 3m),
			("ACE1", "A2", "L-3", "2024", 1m, 0m, 1m));

		var porEtiqueta = LineasInventario(filas, porEtiqueta: true);
		// By label, the A1 rows merge: opening 10+2=12, entries 5+1=6, closing 15+3=18. The lot is
		// blanked and the label kept, while A2 stays its own line, which makes two lines.
		Assert.Equal(2, porEtiqueta.Count);
		var a1 = porEtiqueta.Single(x => x.Fk_almacen == "A1");
		Assert.Equal((12m, 6m, 18m, "", "2024"), (a1.CantidadInicial, a1.CantidadEntradas, a1.CantidadFinal, a1.Lote, a1.Lote_etiqueta));

		// By lot, each of the three rows stays a line with its own quantities.
		var porLote = LineasInventario(filas, porEtiqueta: false);
		Assert.Equal(new[] { "L-1", "L-2", "L-3" }, porLote.Select(x => x.Lote).OrderBy(x => x));
		Assert.Equal(15m, porLote.Single(x => x.Lote == "L-1").CantidadFinal);
	}

	#endregion

	#region Harvest and movements: the SQL of the paged lists

	[Fact]
	public void Harvest_dispositions_put_dates_and_centre_in_the_text_and_article_and_member_in_parameters()
	{
		// The mapper is null; only the filter builder is used.
		var c = new DisposicionesCosechasController(Contexto(), null);
		var p = new DynamicParameters();
		// This overload takes the filter and a DynamicParameters object, and it fills that object
		// with the values it binds.
		var sql = (string)Invoca(c, "GetSqlFiltro", new FiltroBusquedaServicio
		{
			FechaInicio = new DateTime(2024, 9, 1), FechaFin = new DateTime(2024, 9, 30), Centro = 2, Articulo = "OLI'VA", Persona = "S001"
		}, p);

		// Each condition is on its own line, and the last line ends in a newline (the trailing
		// ""). Dates and centre are written into the text, while article and member become @
		// parameters.
		Assert.Equal(string.Join(Environment.NewLine,
			"WHERE 1=1",
			"AND CC.Fecha_hora >= '20240901 00:00:00'",
			"AND CC.Fecha_hora <= '20240930 23:59:59.997'",
			"AND CC.Fk_centro = 2",
			"AND CCL.Fk_articulo=@Articulo",
			"AND CC.Codigo_persona=@Persona", ""), sql);
		// The article keeps its apostrophe as it is, because it travels as a parameter.
		Assert.Equal(("OLI'VA", "S001"), (Parametro<string>(p, "Articulo"), Parametro<string>(p, "Persona")));
	}

	[Fact]
	public void Harvest_dispositions_by_period_take_the_calendar_month_inside_the_requested_range()
	{
		var c = new DisposicionesCosechasController(Contexto(), null);
		// The range starts mid-January and ends in early April, so it touches four calendar
		// months.
		var filtro = new FiltroBusquedaServicio { FechaInicio = new DateTime(2024, 1, 15), FechaFin = new DateTime(2024, 4, 10) };

		// This overload adds a periodicity and a period number counted from 1. Period 2 is all of
		// February, ending on day 29 because that year is a leap year.
		var segundoMes = (string)Invoca(c, "GetSqlFiltro", FuncionsControladors.periodicityEnum.Mensual, 2, filtro, new DynamicParameters());
		Assert.Contains("AND CC.Fecha_hora >= '20240201 00:00:00'", segundoMes);
		Assert.Contains("AND CC.Fecha_hora <= '20240229 23:59:59.997'", segundoMes);

		// The first and last periods are cut to the requested dates.
		var primerMes = (string)Invoca(c, "GetSqlFiltro", FuncionsControladors.periodicityEnum.Mensual, 1, filtro, new DynamicParameters());
		Assert.Contains("AND CC.Fecha_hora >= '20240115 00:00:00'", primerMes);
		var ultimoMes = (string)Invoca(c, "GetSqlFiltro", FuncionsControladors.periodicityEnum.Mensual, 4, filtro, new DynamicParameters());
		Assert.Contains("AND CC.Fecha_hora <= '20240410 23:59:59.997'", ultimoMes);
	}

	[Fact]
	public void Stock_movements_filter_skips_empty_fields_and_binds_member_and_article()
	{
		var c = new V_MovimientosController(Contexto(), null);
		var p = new DynamicParameters();
		// Persona is empty and FechaInicio is not set, so neither gives a condition. Centro goes
		// into the text; Articulo is bound.
		var sql = (string)Invoca(c, "GetSqlFiltro", new FiltroBusquedaServicio { Persona = "", Articulo = "ART1", Centro = 4, FechaFin = new DateTime(2025, 2, 28) }, p);

		Assert.Equal(string.Join(Environment.NewLine,
			"WHERE 1=1",
			"AND REGS.Fecha_hora <= '20250228 23:59:59.997'",
			"AND REGS.Fk_centro=4",
			"AND REGS.articulo=@Articulo", ""), sql);
		// Only the article was bound, so it is the only parameter.
		Assert.Equal(new[] { "Articulo" }, p.ParameterNames);
	}

	[Fact]
	public void Plots_are_flagged_for_a_polygon_their_municipality_excludes()
	{
		// A recorder with no rows. Its Contexto() gives an EF context whose commands end up in the
		// recorder's Sql list.
		var conexion = new ConexionGrabadora();
		// Uses the application's real AutoMapper profile, so the mapping runs just as it does in
		// the app.
		var c = new V_FincasPersonasTercerosEntidadController(conexion.Contexto(),
			new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile<ZalteLix.Configurations.MapperConfig>()).CreateMapper());

		// With no rows returned, no plot is flagged.
		Assert.Empty(c.GetFincasErrores(new List<int> { 7 }).Value);
		// Exactly one command reads the excluded polygons, and it must match them by equal
		// polygon, never by "<>".
		var poligono = Assert.Single(conexion.Sql, t => t.Contains("[Poligonos_excluidos]"));
		Assert.Contains("[p].[Poligono] = [v].[Poligono]", poligono);
		Assert.DoesNotContain("<>", poligono);
	}

	[Fact]
	public async Task Articles_without_movements_take_the_whole_last_day_of_the_range()
	{
		// GetUninitializedObject creates the controller without running its constructor, so only
		// the base class's private "dapper" field has to be set.
		var c = (V_ArticulosNombreController)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(V_ArticulosNombreController));
		var conexion = new ConexionGrabadora(new DataTable());
		typeof(ZaldeVel.bases.BasesControladorsView<V_ArticulosNombreDto>).GetField("dapper", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, conexion);

		// With movements (2) and with only adjustments or none (1).
		foreach (byte tipo in new byte[] { 2, 1 })
			await c.GetSinMovimientos(new FiltroBusquedaServicio { FechaInicio = new DateTime(2024, 3, 1), FechaFin = new DateTime(2024, 3, 31), Tipo = tipo });

		// One query per call, and both end at 23:59:59.997 of the last day rather than at its
		// midnight.
		Assert.Equal(2, conexion.Sql.Count);
		Assert.All(conexion.Sql, t => Assert.Contains("AND Fecha_hora >= '20240301 00:00:00' AND Fecha_hora <= '20240331 23:59:59.997'", t));
	}

	#endregion

	#region Price weighting of a document's movements

	[Fact]
	public void Weighting_writes_the_price_by_document_type_and_falls_back_to_the_last_average()
	{
		// Forced prices always; template prices except on CPRE and AC; otherwise every type but
		// CPRE, AC, FC and AL.
		Assert.True(ZaldeVel.DM.DMPonderacionPrecios.SeReescribePrecio("FC", forzado: true, plantilla: false));
		Assert.True(ZaldeVel.DM.DMPonderacionPrecios.SeReescribePrecio("AL", forzado: false, plantilla: true));
		Assert.False(ZaldeVel.DM.DMPonderacionPrecios.SeReescribePrecio("AC", forzado: false, plantilla: true));
		Assert.False(ZaldeVel.DM.DMPonderacionPrecios.SeReescribePrecio("FC", forzado: false, plantilla: false));
		// TC is not one of the excluded types, so its price is rewritten even without force or a
		// template.
		Assert.True(ZaldeVel.DM.DMPonderacionPrecios.SeReescribePrecio("TC", forzado: false, plantilla: false));

		// The lot average wins even at zero; the article average only when positive.
		Assert.Equal(0m, ZaldeVel.DM.DMPonderacionPrecios.UltimoPmp(0m, 3m, 9m));
		// With no lot average and an article average of 0, the next value, 9, is used.
		Assert.Equal(9m, ZaldeVel.DM.DMPonderacionPrecios.UltimoPmp(null, 0m, 9m));

		// Exits worth 25 over 3 entered units: 8.333333 (six decimals, truncated); no units gives 0.
		Assert.Equal(8.333333m, ZaldeVel.DM.DMPonderacionPrecios.PrecioMedio(25m, 3m));
		// A null unit count returns 0 instead of dividing.
		Assert.Equal(0m, ZaldeVel.DM.DMPonderacionPrecios.PrecioMedio(25m, null));
	}

	#endregion

	#region Answers given before the database

	[Fact]
	public async Task Movements_refuse_a_document_without_type_or_series_and_a_deletion_without_type()
	{
		// The mapper is null; both calls return before they would need it.
		var c = new MovimientosController(Contexto(), null);

		// A blank Serie counts as missing. The refusal comes back as 200 OK with an ApiResp that
		// carries the error, not as a 400.
		var resp = Assert.IsType<ApiResp>(Assert.IsType<OkObjectResult>(c.PonderarDocumento(new SerieNumero { SerieTipoDoc = "AC", Serie = " ", Numero = 1 }).Result).Value);
		Assert.True(resp.HasErrors());
		Assert.Equal("Faltan el tipo de documento o la serie.", resp.LiteralList.Single().LiteralMessage);

		// Deleting with a blank document type does give a 400, with a plain string body.
		var borrado = await c.DeleteBySerieTipoDocCampana(" ", 2024);
		Assert.Equal("Falta la serie de tipo de documento.", Assert.IsType<BadRequestObjectResult>(borrado.Result).Value);
	}

	[Fact]
	public async Task Warehouse_maps_are_checked_before_they_are_saved()
	{
		var c = new PlanosController(Contexto());
		// A valid map. Each case below breaks exactly one rule, so each error message can be tied
		// to its check.
		static PlanoDto Plano() => new() { Nombre = "Nave 1", Fk_centro = 1, Lienzo_config = "{\"w\":10}" };
		// Pulls the "error" property from the anonymous body of a 400 or a 409. Any other result
		// is returned as it is, so a failed assertion shows what came back.
		static object Error(IActionResult r) => r switch
		{
			BadRequestObjectResult b => b.Value.GetType().GetProperty("error").GetValue(b.Value),
			ConflictObjectResult cf => cf.Value.GetType().GetProperty("error").GetValue(cf.Value),
			_ => r
		};

		// A whitespace-only name counts as empty.
		var sinNombre = Plano(); sinNombre.Nombre = " ";
		Assert.Equal("Nombre requerido", Error((await c.Create(sinNombre)).Result));

		// Lienzo_config must be valid JSON; "{w:" is not.
		var lienzoMalo = Plano(); lienzoMalo.Lienzo_config = "{w:";
		Assert.Equal("Lienzo_config: JSON malformado", Error((await c.Create(lienzoMalo)).Result));

		// Two groups with the same Id but different names are still duplicates.
		var grupo = Guid.NewGuid();
		var repetidos = Plano();
		repetidos.Grupos = new() { new PlanoGrupoDto { Id = grupo, Nombre = "A" }, new PlanoGrupoDto { Id = grupo, Nombre = "B" } };
		Assert.Equal("Grupos: hay Ids duplicados", Error((await c.Create(repetidos)).Result));

		// A warehouse may only point to a group of its own map.
		var ajeno = Plano();
		var almacen = Guid.NewGuid();
		ajeno.Almacenes = new() { new PlanoAlmacenDto { Id = almacen, Fk_almacen = "A1", Fk_grupo = Guid.NewGuid() } };
		// Only the start of the message is checked: the warehouse Id followed by its group field.
		Assert.StartsWith($"Almacen {almacen}: Fk_grupo", (string)Error((await c.Create(ajeno)).Result));

		// The id of the body must match the one of the route.
		var otroId = Plano(); otroId.Id = 7;
		// The route Id is 8 and the body Id is 7.
		Assert.Equal("El Id del body no coincide con el de la URL", Error((await c.Update(8, otroId)).Result));
	}

	[Fact]
	public async Task Article_lookups_without_codes_answer_empty()
	{
		var c = new ArticulosConsultaController(Contexto());
		// Blank and empty codes are dropped, so the answer is an empty OK list.
		var r = await c.EAN(new ArticulosConsultaPeticionDto { Codigos = new() { " ", "" } });
		Assert.Empty(Assert.IsAssignableFrom<IEnumerable<V_ArticulosEANDto>>(Assert.IsType<OkObjectResult>(r.Result).Value));
	}

	[Fact]
	public async Task Customer_group_report_without_a_representative_is_refused()
	{
		var c = new CrmInformesController(Contexto());
		// A whitespace-only representative counts as none, and the answer is a 400 with a plain
		// text message.
		var r = await c.GrupoClientes(new CrmInformesController.GrupoClientesRequest { Representante = " ", Anno = 2024, YearMin = 2020 });
		var bad = Assert.IsType<BadRequestObjectResult>(r.Result);
		Assert.Equal("Indica un representante", bad.Value);
	}

	[Fact]
	public async Task Needs_take_the_components_of_the_technical_sheets_and_the_pending_orders_of_the_dates_and_articles()
	{
		// An empty article list is refused with a 400.
		var sinArticulos = await new NecesidadesController(Contexto()).FichaTecnica(new NecesidadesFichaTecnicaRequest { Articulos = new() });
		Assert.IsType<BadRequestObjectResult>(sinArticulos.Result);

		// The first sheet has an empty box code; the second has no box at all.
		var fichas = new[]
		{
			new ZaldeVel.DataModels.FT_articulos { Fk_articulo = "VINO75", Fk_articulo_envase = "BOT75", Fk_articulo_tapon = "TAP", Fk_articulo_caja = "" },
			new ZaldeVel.DataModels.FT_articulos { Fk_articulo = "VINO150", Fk_articulo_envase = "BOT150", Fk_articulo_tapon = "TAP" },
		};
		// Components come in sheet order, container before cap. TAP, shared by both sheets, is
		// listed once, and empty or missing codes are left out.
		Assert.Equal(new[] { "BOT75", "TAP", "BOT150" }, ZaldeVel.DM.DMNecesidades.ComponentesFichas(fichas));

		var dm = new ZaldeVel.DM.DMNecesidades(Contexto());
		// ToQueryString shows the SQL without running it. The start at 10:00 is cut to midnight,
		// and the end becomes an exclusive bound at midnight of the next day. The articles go in
		// as a JSON array text.
		string sql = dm.OrdenesPendientes(new RequestGeneral { FechaInicio = new DateTime(2024, 3, 1, 10, 0, 0), FechaFin = new DateTime(2024, 3, 31), Articulos = new() { "VINO75" } }).ToQueryString();
		Assert.Contains("[v].[Estado] = CAST(0 AS tinyint)", sql);
		Assert.Contains("'2024-03-01T00:00:00.000'", sql);
		Assert.Contains("[v].[Fecha] < @", sql);
		Assert.Contains("'2024-04-01T00:00:00.000'", sql);
		Assert.Contains("N'[\"VINO75\"]'", sql);
		// An empty request adds no lower date bound.
		Assert.DoesNotContain("[v].[Fecha] >=", dm.OrdenesPendientes(new RequestGeneral()).ToQueryString());
	}

	#endregion

	#region Copages and scale exits

	/// <summary>
	/// A line with fixed warehouse A1 and lot L1; the tests vary only type, article and quantity.
	/// </summary>
	private static Copages_lineasDto LineaCopage(string es, string articulo, decimal? cantidad) =>
		new() { E_S = es, Fk_articulo = articulo, Fk_almacen = "A1", Lote = "L1", Cantidad = cantidad };

	[Fact]
	public void Copage_without_series_or_with_incomplete_lines_is_refused_before_the_database()
	{
		// A blank series, plus a first line with only an invalid type. The second line is complete
		// and adds no message.
		var doc = new CopageDoc { Cabecera = new CopagesDto { Fk_serie = " " } };
		doc.Lineas.Add(new Copages_lineasDto { E_S = "X" });
		doc.Lineas.Add(LineaCopage("S", "ACE", 10));

		// The header message comes first. Then come the line messages, numbered from 1, in a fixed
		// order: article, warehouse, type, quantity.
		Assert.Equal(new[] { "Falta la serie del copage.", "Línea 1: falta el artículo.", "Línea 1: falta el almacén.",
			"Línea 1: el tipo debe ser E (entrada) o S (salida).", "Línea 1: falta la cantidad." }, ZaldeVel.DM.DMCopages.ValidaDocumento(doc));
		// With no header, only the header message is returned; the lines are not checked.
		Assert.Equal(new[] { "El copage no tiene cabecera." }, ZaldeVel.DM.DMCopages.ValidaDocumento(new CopageDoc { Cabecera = null }));

		// Through the controller: the answer is a 400 carrying the messages.
		var c = new CopagesController(Contexto(), null, null, new ZaldeVel.DM.DMCopages(Contexto()))
		{ ControllerContext = new ControllerContext { HttpContext = new DefaultHttpContext() } };
		// The controller answers 400 with an ApiResp<CopageDoc> that holds the same five messages.
		var resp = Assert.IsType<ApiResp<CopageDoc>>(Assert.IsType<BadRequestObjectResult>(c.Save(doc).Result).Value);
		Assert.Equal(5, resp.LiteralList.Count);
	}

	[Fact]
	public void Copage_line_writes_a_CP_movement_with_exits_negative_and_keeps_its_cost_shares()
	{
		// The header supplies the series, number, centre and date of each movement.
		var copage = new ZaldeVel.DataModels.Copages { Id = Guid.NewGuid(), Fk_serie = "CP1", Numero = 7, Fk_centro = 2, Fecha = new DateTime(2024, 3, 1) };
		var salida = LineaCopage("S", "ACE", 10);
		salida.Repartos.Add(new Copages_lineas_repartosDto { fk_codigo_reparto = 3, importe = 5 });

		// The last argument is the line number; it becomes the movement's Linea.
		var s = ZaldeVel.DM.DMCopages.NuevaLinea(copage, salida, 1);
		var e = ZaldeVel.DM.DMCopages.NuevaLinea(copage, LineaCopage("E", "ACE", 4), 2);

		var mov = s.Fk_movimientoNavigation;
		// An exit of 10 is written as -10. The movement type is the copage series, and the
		// movement number is the copage number.
		Assert.Equal(("CP", "CP1", 7L, 1, -10m, 2), (mov.SerieTipoDoc, mov.Tipo_movimiento, mov.Movimiento.Value, mov.Linea.Value, mov.Cantidad.Value, mov.Fk_centro));
		Assert.Equal(copage.Fecha, mov.Fecha_hora);
		// The line points to its new movement by Id as well as through navigation.
		Assert.Equal(mov.Id, s.Fk_movimiento);
		Assert.Equal(4m, e.Fk_movimientoNavigation.Cantidad);
		// The cost share is moved onto the line and given the line's Id as fk_linea.
		Assert.Equal(s.Id, Assert.Single(s.Copages_lineas_repartos).fk_linea);
	}

	[Fact]
	public void Entry_articles_are_shared_among_the_exit_articles_of_each_copage_by_their_quantities()
	{
		// Two copages: c1 has two exit articles, and c2 has one.
		Guid c1 = Guid.NewGuid(), c2 = Guid.NewGuid();
		var lineas = new[]
		{
			new ZaldeVel.DM.DMCopages.LineaArticulo(c1, "S", "ACEITUNA", "Aceituna", 300),
			new ZaldeVel.DM.DMCopages.LineaArticulo(c1, "S", "HOJA", "Hoja", 100),
			new ZaldeVel.DM.DMCopages.LineaArticulo(c1, "E", "ACEITE", "Aceite", 80),
			new ZaldeVel.DM.DMCopages.LineaArticulo(c2, "S", "ACEITUNA", "Aceituna", 100),
			new ZaldeVel.DM.DMCopages.LineaArticulo(c2, "E", "ACEITE", "Aceite", 20),
		};

		// In c1, the 80 of ACEITE is split by exits 300 and 100: ACEITUNA gets 60 and HOJA 20. In
		// c2, ACEITUNA gets all 20. So ACEITUNA has 400 out and 80 in, and 80/400 gives 20%.
		var r = ZaldeVel.DM.DMCopages.ArticulosSalidaArticulosEntrada(lineas);

		var aceituna = r.Single(x => x.Articulo_salida == "ACEITUNA");
		Assert.Equal((400m, "ACEITE", 80m, 20m), (aceituna.Cantidad_salida, aceituna.Articulo_entrada, aceituna.Cantidad_entrada, aceituna.Porcentaje));
		Assert.Equal(20m, r.Single(x => x.Articulo_salida == "HOJA").Cantidad_entrada);
	}

	[Fact]
	public void Varieties_of_the_exit_lots_are_weighted_by_quantity_and_lots_without_varieties_do_not_count()
	{
		// Only lots with varieties count: 300+100=400. PICUAL has 300 + 50 = 350, which is 87.5%.
		// ARBEQUINA has 50, which is 12.5%. The 500 lot without varieties is left out of the base.
		var reparto = ZaldeVel.DM.DMCopages.RepartoVariedades(new[]
		{
			(300m, new List<(string, decimal)> { ("PICUAL", 100m) }),
			(100m, new List<(string, decimal)> { ("PICUAL", 50m), ("ARBEQUINA", 50m) }),
			(500m, new List<(string, decimal)>()),
		});
		Assert.Equal(new[] { ("PICUAL", 87.5m), ("ARBEQUINA", 12.5m) }, reparto);
		// When no lot has varieties, the result is empty, with no division by zero.
		Assert.Empty(ZaldeVel.DM.DMCopages.RepartoVariedades(new[] { (10m, new List<(string, decimal)>()) }));
	}

	[Fact]
	public void Processing_of_a_harvest_takes_its_entries_out_and_names_what_it_processes_when_it_is_one()
	{
		// Two entries of the same article and one exit.
		var cosecha = new CopageDoc { Cabecera = new CopagesDto { Fk_serie = "CO", Numero = 4, Fk_centro = 1 } };
		cosecha.Lineas.Add(LineaCopage("E", "ACEITUNA", 100));
		cosecha.Lineas.Add(LineaCopage("E", "ACEITUNA", 50));
		cosecha.Lineas.Add(LineaCopage("S", "OTRO", 9));

		// The second argument ends up as the state of the new header.
		var p = ZaldeVel.DM.DMCopages.ProcesadoDesdeCosecha(cosecha, 2);

		Assert.All(p.Lineas, l => Assert.Equal("S", l.E_S));
		// Each entry becomes an exit with its own quantity, and the original exit line is dropped.
		Assert.Equal(new decimal?[] { 100, 50 }, p.Lineas.Select(x => x.Cantidad));
		// The series is kept and the number reset to 0. Since one article is processed, it is
		// named along with lot L1 and the total 100+50=150.
		Assert.Equal(("CO", 0L, (byte?)2, "ACEITUNA", "L1", 150m), (p.Cabecera.Fk_serie, p.Cabecera.Numero, p.Cabecera.Estado, p.Cabecera.Fk_articulo_procesar, p.Cabecera.Lote_procesar, p.Cabecera.Cantidad_procesar.Value));
	}

	[Fact]
	public void Scale_exit_needs_lines_with_a_positive_quantity_not_above_the_net_received_and_becomes_exit_lines()
	{
		Assert.Equal(new[] { "La salida de báscula no tiene líneas." }, ZaldeVel.DM.DMSalidasBascula.ValidaDocumento(new BasculaDoc()));

		var id = Guid.NewGuid();
		var doc = new BasculaDoc { Fk_centro = 1 };
		doc.Lineas.Add(new LineaCosechaSalidaDto { Id = Guid.Empty, Cantidad = 0 });
		doc.Lineas.Add(new LineaCosechaSalidaDto { Id = id, Cantidad = 120, Cantidad_neta = 100 });
		Assert.Equal(new[] { "Línea 1: falta la línea de cosecha.", "Línea 1: la cantidad debe ser mayor que cero.",
			"Línea 2: sale más cantidad (120) de la recibida (100)." }, ZaldeVel.DM.DMSalidasBascula.ValidaDocumento(doc));

		// ToCopage converts even a document that fails validation. Each line becomes an exit
		// linked to its harvest line through Fk_alb_liq_lin.
		var copage = ZaldeVel.DM.DMSalidasBascula.ToCopage(doc, "SB");
		Assert.Equal("SB", copage.Cabecera.Fk_serie);
		Assert.Equal(("S", (Guid?)id), (copage.Lineas[1].E_S, copage.Lineas[1].Fk_alb_liq_lin));
	}

	#endregion

	#region Business reports

	/// <summary>
	/// A business-report controller whose private dapperConn is a recorder that returns an empty
	/// table for every query.
	/// </summary>
	private static (MiNegocioController c, ConexionGrabadora conexion) MiNegocio()
	{
		var c = new MiNegocioController(Contexto(), null);
		var conexion = new ConexionGrabadora(new DataTable());
		typeof(MiNegocioController).GetField("dapperConn", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, conexion);
		return (c, conexion);
	}

	[Fact]
	public async Task Sales_per_customer_and_article_return_kilos_and_litres_like_the_sales_per_article()
	{
		var (c, conexion) = MiNegocio();
		var filtro = new FiltroBusquedaServicio { FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 1, 31) };

		await c.AlbVentaGetPersonaArticuloCantidadByCondicion(filtro);
		await c.AlbVentaGetArticuloCantidadByCondicion(filtro);

		Assert.Equal(2, conexion.Sql.Count);
		// Both queries pick the same kilo and litre exit columns, in the same order.
		Assert.All(conexion.Sql, t => Assert.Contains("as Dias_estoc,L.Cantidad_salidas_kg,L.Cantidad_salidas_litros,Formulado", t));
	}

	[Fact]
	public async Task Forecast_to_date_is_the_forecast_of_the_range_prorated_to_the_days_gone_by()
	{
		var (c, conexion) = MiNegocio();

		// 1 to 31 January, on 10 January: 10 of 31 days.
		await c.SituacionEmpresaGetVentasPrevisiones(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), new DateTime(2024, 1, 10), new List<string>());

		var sql = Assert.Single(conexion.Sql);
		// The budget margin (sales minus purchases) is divided by the 31 days of the range and
		// multiplied by the 10 days up to the date, so a margin of 3100 gives 1000.
		Assert.Contains(",((ISNULL(Importe_pres_venta,0)-ISNULL(Importe_pres_compra,0))/31)*10 as Importe_prevision_fecha", sql);
		// The difference subtracts that same prorated amount, in brackets.
		Assert.Contains("-(((ISNULL(Importe_pres_venta,0)-ISNULL(Importe_pres_compra,0))/31)*10) as Diferencia_fecha", sql);
	}

	[Fact]
	public async Task Sales_per_country_and_article_give_one_row_per_pair_whatever_the_customers()
	{
		var (c, conexion) = MiNegocio();

		await c.AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(new FiltroBusquedaServicio());

		// With an empty filter, the query groups only by country, article and description, so
		// customers never split a row.
		Assert.EndsWith("group by F.PaisEnv, F.Fk_Articulo, F.Desc_articulo_original", Assert.Single(conexion.Sql));
	}

	#endregion

	#region Special operations

	[Fact]
	public void A_mass_update_of_bill_of_materials_lines_without_lines_selected_is_refused_before_the_database()
	{
		// All dependencies other than the context are null; the refusal comes before they are
		// used.
		var c = new OperacionesEspecialesController(Contexto(), null, null, null);
		// A null condition and an empty Guid list are both refused, with 200 OK and Error set.
		foreach (var cond in new[] { null, new Globales.EscandalloComponenteUpdateCondicionDto { ListGuids = new List<Guid>() } })
		{
			var resp = Assert.IsType<ApiResp>(Assert.IsType<OkObjectResult>(c.UpdateEscandallosLineasComponente(cond).Result).Value);
			Assert.True(resp.Error);
			Assert.Equal("No hay registros seleccionados.", Assert.Single(resp.LiteralList).LiteralMessage);
		}
	}

	[Fact]
	public async Task The_needs_report_warns_of_the_products_whose_pending_order_lines_carry_internal_notes()
	{
		// Builds a table from column names and rows. Fk_centro is an int; every other column is a
		// string.
		static DataTable Tabla(string[] columnas, params object[][] filas)
		{
			var t = new DataTable();
			foreach (var col in columnas) t.Columns.Add(col, col == "Fk_centro" ? typeof(int) : typeof(string));
			foreach (var f in filas) t.Rows.Add(f);
			return t;
		}
		var productos = Tabla(new[] { "Fk_centro", "Fk_articulo" }, new object[] { 1, "A1" }, new object[] { 1, "A2" });
		// A1 has a pending line with a note; A2 has one with an empty note.
		var pendientes = Tabla(new[] { "Fk_articulo", "Observaciones_internas" }, new object[] { "A1", "urgente" }, new object[] { "A2", "" });
		var c = new OperacionesEspecialesController(new ConexionGrabadora().Contexto(), null, null, null);
		// The answer depends on the SQL text. The pending-order view gets the pending lines, the
		// stock view gets no rows, and any other query gets the products.
		typeof(OperacionesEspecialesController).GetField("dapperConn", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c,
			new ConexionGrabadora(t => t.Contains("V_DocLinEstadosPedVenta") ? pendientes : t.Contains("V_Movimientos_estoc") ? new DataTable() : productos));

		var r = await c.GetInformeNecesidades();

		var lineas = Assert.IsAssignableFrom<IEnumerable<NecesidadesProductosLineaDto>>(Assert.IsType<OkObjectResult>(r.Result).Value).ToList();
		// Only a non-empty internal note raises the warning; an empty string does not.
		Assert.Equal(new[] { ("A1", true), ("A2", false) }, lineas.Select(x => (x.Fk_articulo, x.Warning_Observaciones_internas)));
		// A1's pending lines come with the report, note included.
		Assert.Equal("urgente", Assert.Single(lineas[0].PedPendientes).Observaciones_internas);
	}

	/// <summary>
	/// The context comes from a separate recorder whose SQL no test checks. The recorder returned
	/// here answers the Dapper queries through the given function.
	/// </summary>
	private static (OperacionesEspecialesController c, ConexionGrabadora conexion) OperacionesEspeciales(Func<string, DataTable> filas)
	{
		var c = new OperacionesEspecialesController(new ConexionGrabadora().Contexto(), null, null, null);
		var conexion = new ConexionGrabadora(filas);
		typeof(OperacionesEspecialesController).GetField("dapperConn", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, conexion);
		return (c, conexion);
	}

	[Fact]
	public async Task A_document_listed_twice_in_a_batch_is_looked_up_once()
	{
		// The same document is listed twice.
		var (c, conexion) = OperacionesEspeciales(_ => new DataTable());
		await c.DOCUMENTOS_GET_DATOS_BATCH(new List<Dto_SerieTipoDocSerieNumero>
		{
			new() { SerieTipoDoc = "AV", Serie = "A", Numero = 7 },
			new() { SerieTipoDoc = "AV", Serie = "A", Numero = 7 },
		});

		// Both commands join a single VALUES tuple with index 0, so the repeated document is sent
		// once.
		Assert.Equal(2, conexion.Sql.Count);
		Assert.All(conexion.Sql, t => Assert.Contains("INNER JOIN (VALUES (@SerieTipoDoc0,@Serie0,@Numero0)) AS D", t));
	}

	[Fact]
	public async Task Harvest_lines_match_a_denomination_of_origin_in_any_of_their_three_columns()
	{
		var (c, conexion) = OperacionesEspeciales(_ => new DataTable());
		var cond = new Globales.CosechasCondicion { ListDo = new List<short> { 4 } };

		await c.GET_V_ALB_LIQ_LIN_BY_FILTROS(cond);
		await c.GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION(cond);

		Assert.Equal(2, conexion.Sql.Count);
		// The code matches any of the three origin columns of each view and is written into the
		// text.
		Assert.Contains("AND (V_AlbLiqLin.Do_1 IN (4) OR V_AlbLiqLin.Do_2 IN (4) OR V_AlbLiqLin.Do_3 IN (4))", conexion.Sql[0]);
		Assert.Contains("AND (V_AlbLiqLinTotal.Do_1 IN (4) OR V_AlbLiqLinTotal.Do_2 IN (4) OR V_AlbLiqLinTotal.Do_3 IN (4))", conexion.Sql[1]);
	}

	[Fact]
	public async Task Settlements_copied_to_another_company_change_only_the_copies_there()
	{
		// A table with one cell, whose column type is the value's type.
		static DataTable Valor(object valor)
		{
			var t = new DataTable();
			t.Columns.Add("c0", valor.GetType());
			t.Rows.Add(valor);
			return t;
		}
		// The settlement-series query gets "L", the identity query gets 812 as a long, and every
		// other query gets no rows.
		var (c, conexion) = OperacionesEspeciales(t => t.Contains("Series_liquidaciones") ? Valor("L") : t.Contains("IDENT_CURRENT") ? Valor(812L) : new DataTable());

		var resp = (await c.GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION(new DTO_Generar_otra_empresa { BBDDest = "Agrocoop02", SerieLiquidacion = "L" })).Value;

		Assert.False(resp.HasErrors());
		// Each UPDATE on the target database's settlement tables is counted, and each must be
		// limited by the Id bound asserted below.
		var destino = conexion.Sql.Where(t => t.StartsWith("UPDATE Agrocoop02.dbo.Liquidaciones")).ToList();
		Assert.Equal(6, destino.Count);
		Assert.All(destino, t => Assert.EndsWith(" AND Cab.Id>=1000000000", t));
		// The VAT copy inserts only rows whose settlement link is set.
		Assert.EndsWith(" AND Iva.Fk_liquidacion IS NOT NULL", Assert.Single(conexion.Sql, t => t.StartsWith("INSERT INTO Agrocoop02.dbo.Liquidaciones_ivas")));
	}

	[Fact]
	public async Task Harvest_notes_copied_to_another_company_without_a_broker_have_their_partition_persons_checked_there()
	{
		SolrelorDbContext contexto = null;
		// The keys shared by the header, the line and its child rows.
		var nota = new Dictionary<string, object> { ["Serie"] = "C", ["Numero"] = 5L, ["Linea"] = (short)1 };
		// The query that includes the partitions gets one row covering header z, line a, partition
		// a0 with person S9, and parameter a1. Every other query, including the person lookup in
		// the other company, gets no rows.
		var conexion = new ConexionGrabadora(sql => sql.Contains("[Alb_liq_lin_part]") ? FilaEntidades(contexto, sql, new()
		{
			["z"] = (typeof(ZaldeVel.DataModels.Alb_liq), nota),
			["a"] = (typeof(ZaldeVel.DataModels.Alb_liq_lin), nota),
			["a0"] = (typeof(ZaldeVel.DataModels.Alb_liq_lin_part), new(nota) { ["Persona"] = "S9" }),
			["a1"] = (typeof(ZaldeVel.DataModels.Alb_liq_lin_param), new(nota) { ["Parametro"] = 1, ["Valor"] = "18" }),
		}) : new DataTable());
		contexto = conexion.Contexto();
		var c = new OperacionesEspecialesController(contexto, null, null, null);

		// No broker is set, so the partition persons are checked in the target database.
		var resp = (await c.GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA(new DTO_Generar_otra_empresa { BBDDest = "Agrocoop02", MantenerAlmacenOrigen = true })).Value;

		// The message names the note as series-number and the missing person.
		Assert.Contains("Albarán C-5: La persona con código S9 no existe en la otra empresa. No se generará el albarán.", resp.LiteralList.Select(x => x.LiteralMessage));
	}

	#endregion

	#region Stock check and interest settlement on a context that answers chosen rows

	// The row EF reads for a query of one entity: the columns its SELECT names, in that order and of
	// the model's types, holding the values given and the defaults of the required ones.
	private static DataTable FilaEntidad<T>(SolrelorDbContext contexto, string sql, Dictionary<string, object> valores) =>
		Fila(contexto, System.Text.RegularExpressions.Regex.Matches(sql[..sql.IndexOf("FROM")], @"\[\w+\]\.\[(\w+)\]").Select(m => (typeof(T), m.Groups[1].Value, valores)));

	// The same for an entity read with the collections it includes, one row of each: the columns its
	// SELECTs name by the aliases given, each of the entity of its alias (the outer SELECT names the
	// columns of the included entities in the order of the inner one).
	private static DataTable FilaEntidades(SolrelorDbContext contexto, string sql, Dictionary<string, (Type entidad, Dictionary<string, object> valores)> alias) =>
		Fila(contexto, System.Text.RegularExpressions.Regex.Matches(sql, @"SELECT (.*?)\s+FROM", System.Text.RegularExpressions.RegexOptions.Singleline)
			.SelectMany(s => System.Text.RegularExpressions.Regex.Matches(s.Groups[1].Value, @"\[(\w+)\]\.\[(\w+)\]"))
			.Where(m => alias.ContainsKey(m.Groups[1].Value))
			.Select(m => (alias[m.Groups[1].Value].entidad, m.Groups[2].Value, alias[m.Groups[1].Value].valores)));

	/// <summary>
	/// Builds one row, one column for each entry, with the columns named c0, c1 and so on, because
	/// the values are placed by position.
	/// </summary>
	private static DataTable Fila(SolrelorDbContext contexto, IEnumerable<(Type entidad, string columna, Dictionary<string, object> valores)> columnas)
	{
		var tabla = new DataTable();
		var fila = new List<object>();
		foreach (var (entidad, columna, valores) in columnas)
		{
			// Finds the property mapped to the column. Single throws if none, or more than one,
			// maps to it.
			var p = contexto.Model.FindEntityType(entidad).GetProperties().Single(x => x.GetColumnName() == columna);
			// If a value converter is set, the row holds the stored type, because that is what EF
			// reads from the database.
			var tipo = p.GetTypeMapping().Converter?.ProviderClrType ?? p.ClrType;
			// DataTable columns can't be Nullable<T>, so the underlying type is used.
			tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
			tabla.Columns.Add("c" + tabla.Columns.Count, tipo);
			// Values are looked up by property name, not column name. A missing value becomes
			// DBNull if the property is nullable, "" for a string, or the default value of the
			// type.
			fila.Add(valores.TryGetValue(p.Name, out var v) ? v : p.IsNullable ? DBNull.Value : tipo == typeof(string) ? "" : Activator.CreateInstance(tipo));
		}
		tabla.Rows.Add(fila.ToArray());
		return tabla;
	}

	/// <summary>
	/// True only when the column appears after the first WHERE, which tells a query filtering on it
	/// apart from one that only selects it.
	/// </summary>
	private static bool Filtra(string sql, string columna) => sql.Contains("WHERE") && sql[sql.IndexOf("WHERE")..].Contains(columna);

	[Fact]
	public void Stock_check_finds_the_stock_of_lines_without_a_lot()
	{
		// Set after the recorder exists; the lambda reads it only when a query runs.
		SolrelorDbContext contexto = null;
		var estoc = new DataTable();
		foreach (var (columna, tipo) in new[] { ("Articulo", typeof(string)), ("Centro", typeof(int)), ("Almacen", typeof(string)), ("Lote", typeof(string)),
			("Cantidad", typeof(decimal)), ("Cantidad_sin_fecha", typeof(decimal)), ("Cantidad_disponible", typeof(decimal)) })
			estoc.Columns.Add(columna, tipo);
		// Two stock rows of the same article in warehouses 01 and 02, both with a null lot and 3
		// and 4 available.
		estoc.Rows.Add("A1", 1, "01", DBNull.Value, 3m, 3m, 3m);
		estoc.Rows.Add("A1", 1, "02", DBNull.Value, 4m, 4m, 4m);
		var sinConsolidacion = new DataTable();
		sinConsolidacion.Columns.Add("Fecha", typeof(DateTime));
		// One row with a null date stands for "no consolidation".
		sinConsolidacion.Rows.Add(DBNull.Value);
		// Contains is case-sensitive, so the lower-case stock view name is matched on its own
		// before the EF table names.
		var conexion = new ConexionGrabadora(sql =>
			sql.Contains("v_Movimientos_estoc") ? estoc :
			sql.Contains("[Consolidacion_inventario]") ? sinConsolidacion :
			sql.Contains("[Parametros]") ? FilaEntidad<ZaldeVel.DataModels.Parametros>(contexto, sql, new()) :
			sql.Contains("[Articulos]") ? FilaEntidad<ZaldeVel.DataModels.Articulos>(contexto, sql, new() { ["Codigo"] = "A1", ["Descripcion"] = "Aceite", ["Estado_inventario"] = (byte)0 }) :
			new DataTable());
		contexto = conexion.Contexto();

		// The lines carry no lot, so they must be matched to the stock rows whose lot is null.
		string r = contexto.ValidaEstocCualquierDocumento("AV-A/1", null, new DateTime(2026, 3, 1), new List<ArticuloLoteCantidadDTO>
		{
			new() { Articulo = "A1", Almacen = "01", Cantidad = 2 },
			new() { Articulo = "A1", Almacen = "02", Cantidad = 5 },
		});

		// The stock rows without a lot are the ones of these lines: 3 covers 2, 4 falls short of 5.
		Assert.Equal(" Artículo A1 - Aceite  Almacén 02  Lote .Estoc insuficiente.La cantidad disponible de este lote es 4", r.Trim('\r', '\n'));
	}

	[Fact]
	public async Task Interest_settlement_of_a_member_without_a_default_account_is_paid_to_the_first_one()
	{
		SolrelorDbContext contexto = null;
		var existe = new DataTable();
		existe.Columns.Add("Existe", typeof(bool));
		existe.Rows.Add(true);
		var conexion = new ConexionGrabadora(sql =>
			sql.Contains("[Asientos_ejercicio_contable]") ? FilaEntidad<ZaldeVel.DataModels.Asientos_ejercicio_contable>(contexto, sql, new() { ["codigo"] = (short)26 }) :
			sql.Contains("[Parametros]") ? FilaEntidad<ZaldeVel.DataModels.Parametros>(contexto, sql, new()) :
			sql.Contains("[Asientos_cuentas_contables]") ? existe :
			sql.Contains("[Personas_cuentas]") && !Filtra(sql, "Predeterminada") ? FilaEntidad<ZaldeVel.DataModels.Personas_cuentas>(contexto, sql, new() { ["Codigo"] = 42L, ["Codigo_persona"] = "S1" }) :
			sql.Contains("[Personas]") ? FilaEntidad<ZaldeVel.DataModels.Personas>(contexto, sql, new() { ["Codigo"] = "S1", ["Fk_cc_intereses"] = "6620" }) :
			new DataTable());
		contexto = conexion.Contexto();
		var c = new V_MovsAportacionesPendientesController(contexto, null) { ControllerContext = new ControllerContext { HttpContext = new DefaultHttpContext() } };
		// A liquidation of 10 in creditor interest, on a previous balance of 1000.
		var liq = new LiqAportacionDto { Persona = "S1", FechaFin = new DateTime(2026, 3, 31), TotalLiquidacion = 10m, IntCreditores_importe = 10m };
		liq.Apuntes.Add(new LiqAportacionApunteDto { Concepto = "S.anterior", Saldo = 1000m });

		await c.SaveLiq(new LiqsToSaveDto { listLiqs = { liq }, Fk_cc_gastos_int_aportaciones = "6620", Fk_cc_irpf = "4751" });

		// Exactly one due date is tracked, and it is paid to account 42, the member's first
		// account.
		var vencimiento = Assert.Single(contexto.ChangeTracker.Entries<ZaldeVel.DataModels.cartera_vencimientos>()).Entity;
		Assert.Equal(("S1", 42L), (vencimiento.fk_persona, vencimiento.Fk_cuenta_cliente));
	}

	#endregion

	#region Incidents: the closing date of the parameters

	[Fact]
	public async Task Incident_list_hides_like_the_single_read_the_incidents_that_end_before_the_closing_date()
	{
		// An incident that ends before the closing date should be hidden; one with no end date
		// should be shown.
		foreach (var (fin, visible) in new[] { ((DateTime?)new DateTime(2023, 12, 15), false), ((DateTime?)null, true) })
		{
			SolrelorDbContext contexto = null;
			var conexion = new ConexionGrabadora(sql =>
				sql.Contains("[Parametros]") ? FilaEntidad<ZaldeVel.DataModels.Parametros>(contexto, sql, new() { ["Fecha_cierre_incidencias"] = new DateTime(2024, 1, 1) }) :
				sql.Contains("[V_IncidenciasDescripciones]") ? FilaEntidad<ZaldeVel.DataModels.V_IncidenciasDescripciones>(contexto, sql,
					new() { ["Id"] = 7L, ["Fk_cliente"] = "C1", ["Fecha_inicio"] = new DateTime(2024, 2, 1), ["Fecha_fin"] = (object)fin ?? DBNull.Value }) :
				new DataTable());
			contexto = conexion.Contexto();
			var c = new IncidenciasController(contexto,
				new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile<ZalteLix.Configurations.MapperConfig>()).CreateMapper());

			// Both the list and the single read run over the same rows and must agree on
			// visibility.
			var lista = (IEnumerable<V_IncidenciasDescripcionesDto>)Assert.IsType<OkObjectResult>((await c.GetAll()).Result).Value;
			var una = (await c.Get(7)).Result;

			Assert.Equal(visible, lista.Any());
			// A hidden incident gives something other than OK from the single read.
			Assert.Equal(visible, una is OkObjectResult);
		}
	}

	#endregion

	#region Routing

	/// <summary>
	/// The controllers that must each have at least one route in the running app.
	/// </summary>
	private static readonly Type[] Controladores =
	{
		typeof(ZaldeVel.Controllers.ArticulosConsultaController), typeof(ZaldeVel.Controllers.ArticulosController), typeof(ZaldeVel.Controllers.ArticulosGruposConcatenadosController),
		typeof(ZaldeVel.Controllers.ColComboController), typeof(ZaldeVel.Controllers.ConfProcesosMailsController), typeof(ZaldeVel.Controllers.CrmInformesController),
		typeof(ZaldeVel.Controllers.Denom_origen_edicionesController), typeof(ZaldeVel.Controllers.DisposicionesCosechasController), typeof(ZaldeVel.Controllers.Hist_fpte_cabController),
		typeof(ZaldeVel.Controllers.Hist_fpte_linController), typeof(ZaldeVel.Controllers.IncidenciasController), typeof(ZaldeVel.Controllers.InventarioController),
		typeof(ZaldeVel.Controllers.MaquinasOperacionesController), typeof(ZaldeVel.Controllers.MensajesEdiController), typeof(ZaldeVel.Controllers.MiNegocioController),
		typeof(ZaldeVel.Controllers.MovimientosController), typeof(ZaldeVel.Controllers.Movimientos_aportacionesController), typeof(ZaldeVel.Controllers.OpController),
		typeof(ZaldeVel.Controllers.OperariosHIstoricoController), typeof(ZaldeVel.Controllers.PBIController), typeof(ZaldeVel.Controllers.ParametrosController),
		typeof(ZaldeVel.Controllers.PersonasConsultaController), typeof(ZaldeVel.Controllers.PersonasGruposConcatenadosController), typeof(ZaldeVel.Controllers.PersonasNombreController),
		typeof(ZaldeVel.Controllers.PlanosController), typeof(ZaldeVel.Controllers.PlantillaRepartosController), typeof(ZaldeVel.Controllers.Portal_WebLogController),
		typeof(ZaldeVel.Controllers.RelacionConceptosPropiosBancoController), typeof(ZaldeVel.Controllers.TrazabilidadController), typeof(ZaldeVel.Controllers.V_ControlFechasRecepcionController),
		typeof(ZaldeVel.Controllers.V_CopagesController), typeof(ZaldeVel.Controllers.V_CopagesLineasController), typeof(ZaldeVel.Controllers.V_DocTransporteController),
		typeof(ZaldeVel.Controllers.V_ExpedientesController), typeof(ZaldeVel.Controllers.V_ExpedientesSinPreFactController), typeof(ZaldeVel.Controllers.V_FincasCultivosController),
		typeof(ZaldeVel.Controllers.V_FincasMunicipiosController), typeof(ZaldeVel.Controllers.V_FincasPersonasTercerosEntidadAgrupadaController), typeof(ZaldeVel.Controllers.V_FincasPersonasTercerosEntidadController),
		typeof(ZaldeVel.Controllers.V_Fincas_lecturas_contadorController), typeof(ZaldeVel.Controllers.V_LotesCentroAlmacenController), typeof(ZaldeVel.Controllers.V_LotesController),
		typeof(ZaldeVel.Controllers.V_LotesVariedadesController), typeof(ZaldeVel.Controllers.V_MovimientosController), typeof(ZaldeVel.Controllers.V_MovsAportacionesController),
		typeof(ZaldeVel.Controllers.V_MovsAportacionesPendientesController), typeof(ZaldeVel.Controllers.V_VencimientosDescripcionesController), typeof(ZalteLix.Controllers.ArticulosNombreController),
		typeof(ZalteLix.Controllers.PersonasController), typeof(ZalteLix.Controllers.V_ArticulosEANController), typeof(ZalteLix.Controllers.V_LiquidacionesRetencionesController),
		typeof(ZalteLix.Controllers.V_PersonasDireccionFiscalController), typeof(ZalteLix.Controllers.V_RetencionesComprasController),
		typeof(ZaldeVel.Controllers.LotesController), typeof(ZaldeVel.Controllers.CopagesController), typeof(ZaldeVel.Controllers.SalidasBasculaController),
		typeof(ZaldeVel.Controllers.OperacionesEspecialesController), typeof(ZaldeVel.Controllers.NecesidadesController),
	};

	[Fact]
	public void Each_controller_is_routed_in_the_running_app_and_no_route_is_claimed_twice()
	{
		// Starts the app in memory, so the endpoints come from its real startup and routing.
		using var app = new WebApplicationFactory<Program>();
		// Keeps only endpoints backed by a controller action.
		var acciones = app.Services.GetRequiredService<EndpointDataSource>().Endpoints.OfType<RouteEndpoint>()
			.Select(e => (e, d: e.Metadata.GetMetadata<ControllerActionDescriptor>())).Where(x => x.d != null).ToList();

		// The controller types that own at least one endpoint.
		var rutas = acciones.Select(x => x.d.ControllerTypeInfo.AsType()).ToHashSet();
		Assert.All(Controladores, c => Assert.True(rutas.Contains(c), $"{c.FullName} has no route"));

		// The copies of a controller left out of the build (ZalteLix/Controllers repeats) claim no
		// route of their own, so each route and verb leads to one action.
		var repetidas = acciones
			.SelectMany(x => (x.e.Metadata.GetMetadata<HttpMethodMetadata>()?.HttpMethods ?? new[] { "*" })
				.Select(m => (ruta: m + " " + x.e.RoutePattern.RawText?.ToLowerInvariant(), tipo: x.d.ControllerTypeInfo.AsType())))
			.GroupBy(r => r.ruta).Where(g => g.Count() > 1 && g.Any(r => Controladores.Contains(r.tipo)))
			.Select(g => g.Key).ToList();
		Assert.Empty(repetidas);
		// One known route, checked by its exact attribute template.
		Assert.Contains("api/Inventario/Inventario_GetInventarioLotes", acciones.Select(x => x.d.AttributeRouteInfo?.Template));
	}

	#endregion
}
