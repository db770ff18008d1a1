using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using BelteFen;
using Dapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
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

	private static object Invoca(object controlador, string metodo, params object[] args)
	{
		var mi = controlador.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
			.Single(m => m.Name == metodo && m.GetParameters().Length == args.Length);
		return mi.Invoke(controlador, args);
	}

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
		var c = new InventarioController(Contexto(), null);
		var args = new object[]
		{
			null, null, null, centro, new List<string>(), almacenes ?? new List<string>(), lotes ?? new List<string>(),
			desde ?? new DateTime(2024, 3, 1), hasta ?? new DateTime(2024, 3, 31),
			inicioInventario ?? System.Data.SqlTypes.SqlDateTime.MinValue.Value,
			estadoArticulos, estadoInventario, new List<byte>(), porLotes, porLoteEtiqueta, "", suministrador,
			ajustesDesde, ajustesHasta
		};
		Invoca(c, "getSqlInventarioPmp", args);
		return ((string)args[0], (string)args[1], (string)args[2]);
	}

	[Fact]
	public void Inventory_by_lot_filters_centre_warehouses_and_lots_in_every_part_and_hides_adjustments()
	{
		CultureInfo.CurrentCulture = new CultureInfo("es-ES");
		var (inv, pmp, pmpLote) = SqlInventario(centro: 3, almacenes: new() { "B2", "A'1" }, lotes: new() { "L1" },
			desde: new DateTime(2024, 3, 1), hasta: new DateTime(2024, 3, 31));

		// Stock before the period, movements of the period and the PMP up to its end.
		Assert.Contains("AND Fecha_hora < convert(datetime, '1/3/2024 0:00:00', 103) AND fk_centro =3 AND Almacen in ('A''1','B2') AND Lote in ('L1')", inv);
		Assert.Contains("AND Fecha_hora >= convert(datetime, '1/3/2024 0:00:00', 103) AND Fecha_hora <= convert(datetime, '31/3/2024 23:59:59', 103)", inv);
		Assert.Contains("AND Fecha_hora <= convert(datetime, '31/3/2024 23:59:59', 103) AND fk_centro =3 AND Almacen in ('A''1','B2') AND Lote in ('L1')", pmp);
		// Without adjustment dates the adjustments column is asked for no rows.
		Assert.Contains("AND 1=0", inv);
		Assert.Contains("group by articulo, Lote)", pmpLote);
	}

	[Fact]
	public void Inventory_starts_one_second_after_the_consolidation_of_the_same_day_and_takes_adjustments_by_date()
	{
		CultureInfo.CurrentCulture = new CultureInfo("es-ES");
		var (inv, pmp, _) = SqlInventario(desde: new DateTime(2024, 1, 1), inicioInventario: new DateTime(2024, 1, 1),
			ajustesDesde: new DateTime(2024, 1, 10), ajustesHasta: new DateTime(2024, 1, 20));

		Assert.Contains("AND Fecha_hora >= convert(datetime, '1/1/2024 0:00:00', 103) AND Fecha_hora < convert(datetime, '1/1/2024 0:00:01', 103)", inv);
		Assert.Contains("AND Fecha_hora >= convert(datetime, '1/1/2024 0:00:00', 103)", pmp);
		Assert.Contains("AND Fecha_hora >= '20240110 00:00:00' AND Fecha_hora <= '20240120 23:59:59.997'", inv);
		Assert.DoesNotContain("AND 1=0", inv);
	}

	[Fact]
	public void Inventory_article_filters_state_stock_keeping_and_escaped_supplier()
	{
		var (inv, _, _) = SqlInventario(estadoArticulos: TiposEstadosConsultaArticulosEnum.ActivosPendienteDeActivar,
			estadoInventario: EstadoArticuloInventariosConsultaEnum.SinInventariar, suministrador: "P'01");
		Assert.Contains("V_ArticulosNombre.Fk_proveedor_habitual='P''01'", inv);
		Assert.Contains("(V_ArticulosNombre.Estado =1 OR V_ArticulosNombre.Estado =", inv);
		Assert.Contains("V_ArticulosNombre.Estado_inventario =1", inv);

		(inv, _, _) = SqlInventario(estadoArticulos: TiposEstadosConsultaArticulosEnum.Activos,
			estadoInventario: EstadoArticuloInventariosConsultaEnum.Inventariable);
		Assert.Contains("V_ArticulosNombre.Estado =1", inv);
		Assert.Contains("V_ArticulosNombre.Estado_inventario =0", inv);
	}

	[Fact]
	public void Inventory_grouped_by_lot_label_and_by_article_use_their_own_queries()
	{
		var (porEtiqueta, _, pmpEtiqueta) = SqlInventario(porLoteEtiqueta: true);
		Assert.Contains("'' as Lote", porEtiqueta);
		Assert.Contains("group by articulo, Lote_etiqueta)", pmpEtiqueta);

		// The inventory by article compares movements against the purchase, sale and harvest
		// series as an SQL list.
		var (porArticulo, _, _) = SqlInventario(porLotes: false);
		Assert.Contains("SerieTipoDoc IN ('C','V','I','E','O','L','J','TC','TS','TP','TM','W')", porArticulo);
		Assert.Contains("SerieTipoDoc NOT IN ('C','V','I','E','O','L','J','TC','TS','TP','TM','W')", porArticulo);
	}

	#endregion

	#region Inventory: grouping of stock lines by lot label

	// Rows the inventory query returns, served by a connection that answers every command with them.
	private sealed class ConexionFilas(DataTable filas) : DbConnection
	{
		public override string ConnectionString { get; set; } = "";
		public override string Database => "";
		public override string DataSource => "";
		public override string ServerVersion => "";
		public override ConnectionState State => ConnectionState.Open;
		public override void ChangeDatabase(string databaseName) { }
		public override void Close() { }
		public override void Open() { }
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
		protected override DbCommand CreateDbCommand() => new Comando(filas);

		private sealed class Comando(DataTable filas) : DbCommand
		{
			public override string CommandText { get; set; }
			public override int CommandTimeout { get; set; }
			public override CommandType CommandType { get; set; }
			public override bool DesignTimeVisible { get; set; }
			public override UpdateRowSource UpdatedRowSource { get; set; }
			protected override DbConnection DbConnection { get; set; }
			protected override DbParameterCollection DbParameterCollection { get; } = new Parametros();
			protected override DbTransaction DbTransaction { get; set; }
			public override void Cancel() { }
			public override int ExecuteNonQuery() => 0;
			public override object ExecuteScalar() => null;
			public override void Prepare() { }
			protected override DbParameter CreateDbParameter() => throw new NotSupportedException();
			protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => filas.CreateDataReader();
		}

		private sealed class Parametros : DbParameterCollection
		{
			private readonly List<object> lista = new();
			public override int Count => lista.Count;
			public override object SyncRoot => lista;
			public override int Add(object value) { lista.Add(value); return lista.Count - 1; }
			public override void AddRange(Array values) { foreach (var v in values) lista.Add(v); }
			public override void Clear() => lista.Clear();
			public override bool Contains(object value) => lista.Contains(value);
			public override bool Contains(string value) => false;
			public override void CopyTo(Array array, int index) { }
			public override IEnumerator GetEnumerator() => lista.GetEnumerator();
			public override int IndexOf(object value) => lista.IndexOf(value);
			public override int IndexOf(string parameterName) => -1;
			public override void Insert(int index, object value) => lista.Insert(index, value);
			public override void Remove(object value) => lista.Remove(value);
			public override void RemoveAt(int index) => lista.RemoveAt(index);
			public override void RemoveAt(string parameterName) { }
			protected override DbParameter GetParameter(int index) => (DbParameter)lista[index];
			protected override DbParameter GetParameter(string parameterName) => null;
			protected override void SetParameter(int index, DbParameter value) => lista[index] = value;
			protected override void SetParameter(string parameterName, DbParameter value) { }
		}
	}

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

	private static List<InventarioLineaDetailDto> LineasInventario(DataTable filas, bool porEtiqueta)
	{
		var c = new InventarioController(Contexto(), null);
		typeof(InventarioController).GetField("dapperConn", BindingFlags.Instance | BindingFlags.NonPublic)
			.SetValue(c, new ConexionFilas(filas));
		return (List<InventarioLineaDetailDto>)Invoca(c, "GetLineasInventario", "SELECT", new FiltroInventario { AgruparLoteEtiqueta = porEtiqueta });
	}

	[Fact]
	public void Stock_lines_of_one_label_add_up_their_lots_while_by_lot_each_lot_stays_apart()
	{
		var filas = FilasInventario(
			("ACE1", "A1", "L-1", "2024", 10m, 5m, 15m),
			("ACE1", "A1", "L-2", "2024", 2m, 1m, 3m),
			("ACE1", "A2", "L-3", "2024", 1m, 0m, 1m));

		var porEtiqueta = LineasInventario(filas, porEtiqueta: true);
		Assert.Equal(2, porEtiqueta.Count);
		var a1 = porEtiqueta.Single(x => x.Fk_almacen == "A1");
		Assert.Equal((12m, 6m, 18m, "", "2024"), (a1.CantidadInicial, a1.CantidadEntradas, a1.CantidadFinal, a1.Lote, a1.Lote_etiqueta));

		var porLote = LineasInventario(filas, porEtiqueta: false);
		Assert.Equal(new[] { "L-1", "L-2", "L-3" }, porLote.Select(x => x.Lote).OrderBy(x => x));
		Assert.Equal(15m, porLote.Single(x => x.Lote == "L-1").CantidadFinal);
	}

	#endregion

	#region Harvest and movements: the SQL of the paged lists

	[Fact]
	public void Harvest_dispositions_put_dates_and_centre_in_the_text_and_article_and_member_in_parameters()
	{
		var c = new DisposicionesCosechasController(Contexto(), null);
		var p = new DynamicParameters();
		var sql = (string)Invoca(c, "GetSqlFiltro", new FiltroBusquedaServicio
		{
			FechaInicio = new DateTime(2024, 9, 1), FechaFin = new DateTime(2024, 9, 30), Centro = 2, Articulo = "OLI'VA", Persona = "S001"
		}, p);

		Assert.Equal(string.Join(Environment.NewLine,
			"WHERE 1=1",
			"AND CC.Fecha_hora >= '20240901 00:00:00'",
			"AND CC.Fecha_hora <= '20240930 23:59:59.997'",
			"AND CC.Fk_centro = 2",
			"AND CCL.Fk_articulo=@Articulo",
			"AND CC.Codigo_persona=@Persona", ""), sql);
		Assert.Equal(("OLI'VA", "S001"), (Parametro<string>(p, "Articulo"), Parametro<string>(p, "Persona")));
	}

	[Fact]
	public void Harvest_dispositions_by_period_take_the_calendar_month_inside_the_requested_range()
	{
		var c = new DisposicionesCosechasController(Contexto(), null);
		var filtro = new FiltroBusquedaServicio { FechaInicio = new DateTime(2024, 1, 15), FechaFin = new DateTime(2024, 4, 10) };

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
		var sql = (string)Invoca(c, "GetSqlFiltro", new FiltroBusquedaServicio { Persona = "", Articulo = "ART1", Centro = 4, FechaFin = new DateTime(2025, 2, 28) }, p);

		Assert.Equal(string.Join(Environment.NewLine,
			"WHERE 1=1",
			"AND REGS.Fecha_hora <= '20250228 23:59:59.997'",
			"AND REGS.Fk_centro=4",
			"AND REGS.articulo=@Articulo", ""), sql);
		Assert.Equal(new[] { "Articulo" }, p.ParameterNames);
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
		Assert.True(ZaldeVel.DM.DMPonderacionPrecios.SeReescribePrecio("TC", forzado: false, plantilla: false));

		// The lot average wins even at zero; the article average only when positive.
		Assert.Equal(0m, ZaldeVel.DM.DMPonderacionPrecios.UltimoPmp(0m, 3m, 9m));
		Assert.Equal(9m, ZaldeVel.DM.DMPonderacionPrecios.UltimoPmp(null, 0m, 9m));

		// Exits worth 25 over 3 entered units: 8.333333 (six decimals, truncated); no units gives 0.
		Assert.Equal(8.333333m, ZaldeVel.DM.DMPonderacionPrecios.PrecioMedio(25m, 3m));
		Assert.Equal(0m, ZaldeVel.DM.DMPonderacionPrecios.PrecioMedio(25m, null));
	}

	#endregion

	#region Answers given before the database

	[Fact]
	public async Task Movements_refuse_a_document_without_type_or_series_and_a_deletion_without_type()
	{
		var c = new MovimientosController(Contexto(), null);

		var resp = Assert.IsType<ApiResp>(Assert.IsType<OkObjectResult>(c.PonderarDocumento(new SerieNumero { SerieTipoDoc = "AC", Serie = " ", Numero = 1 }).Result).Value);
		Assert.True(resp.HasErrors());
		Assert.Equal("Faltan el tipo de documento o la serie.", resp.LiteralList.Single().LiteralMessage);

		var borrado = await c.DeleteBySerieTipoDocCampana(" ", 2024);
		Assert.Equal("Falta la serie de tipo de documento.", Assert.IsType<BadRequestObjectResult>(borrado.Result).Value);
	}

	[Fact]
	public async Task Warehouse_maps_are_checked_before_they_are_saved()
	{
		var c = new PlanosController(Contexto());
		static PlanoDto Plano() => new() { Nombre = "Nave 1", Fk_centro = 1, Lienzo_config = "{\"w\":10}" };
		static object Error(IActionResult r) => r switch
		{
			BadRequestObjectResult b => b.Value.GetType().GetProperty("error").GetValue(b.Value),
			ConflictObjectResult cf => cf.Value.GetType().GetProperty("error").GetValue(cf.Value),
			_ => r
		};

		var sinNombre = Plano(); sinNombre.Nombre = " ";
		Assert.Equal("Nombre requerido", Error((await c.Create(sinNombre)).Result));

		var lienzoMalo = Plano(); lienzoMalo.Lienzo_config = "{w:";
		Assert.Equal("Lienzo_config: JSON malformado", Error((await c.Create(lienzoMalo)).Result));

		var grupo = Guid.NewGuid();
		var repetidos = Plano();
		repetidos.Grupos = new() { new PlanoGrupoDto { Id = grupo, Nombre = "A" }, new PlanoGrupoDto { Id = grupo, Nombre = "B" } };
		Assert.Equal("Grupos: hay Ids duplicados", Error((await c.Create(repetidos)).Result));

		// A warehouse may only point to a group of its own map.
		var ajeno = Plano();
		var almacen = Guid.NewGuid();
		ajeno.Almacenes = new() { new PlanoAlmacenDto { Id = almacen, Fk_almacen = "A1", Fk_grupo = Guid.NewGuid() } };
		Assert.StartsWith($"Almacen {almacen}: Fk_grupo", (string)Error((await c.Create(ajeno)).Result));

		// The id of the body must match the one of the route.
		var otroId = Plano(); otroId.Id = 7;
		Assert.Equal("El Id del body no coincide con el de la URL", Error((await c.Update(8, otroId)).Result));
	}

	[Fact]
	public async Task Article_lookups_without_codes_answer_empty()
	{
		var c = new ArticulosConsultaController(Contexto());
		var r = await c.EAN(new ArticulosConsultaPeticionDto { Codigos = new() { " ", "" } });
		Assert.Empty(Assert.IsAssignableFrom<IEnumerable<V_ArticulosEANDto>>(Assert.IsType<OkObjectResult>(r.Result).Value));
	}

	[Fact]
	public async Task Customer_group_report_without_a_representative_is_refused()
	{
		var c = new CrmInformesController(Contexto());
		var r = await c.GrupoClientes(new CrmInformesController.GrupoClientesRequest { Representante = " ", Anno = 2024, YearMin = 2020 });
		var bad = Assert.IsType<BadRequestObjectResult>(r.Result);
		Assert.Equal("Indica un representante", bad.Value);
	}

	#endregion
}
