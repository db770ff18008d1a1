/*
 * Checks the generic controller bases from several sides. The Filtros subclass drives the
 * query-string filter pipeline directly, so the generated SQL and its bound parameters can be
 * compared. A table controller built without its constructor exercises the update key checks.
 * Reflection over the program's assembly collects every concrete controller deriving from one of
 * the three generic bases, and that list feeds the map, OData-model and routing checks.
 * WebApplicationFactory hosts the whole app to confirm endpoint selection and authorization, and a
 * recording connection captures the SQL sent by the document and quality-numbering code.
 */
using System.Reflection;
using AutoMapper;
using AutoMapper.Internal;
using BelteFen;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Edm;
using Xunit;
using ZaldeVel.bases;
using ZaldeVel.Funcions;
using ZalteLix.Configurations;

namespace ZaldeVel.Tests;

// The generic controllers: the SQL the table/view bases build from the query string, the
// AutoMapper maps they use, the OData model and their routes in the running app.
public class GenericControllersTests
{
	// The controllers of the bases (table CRUD, views, OData), found in the program's assembly.
	private static readonly Type[] Controladores = typeof(BasesControladors<,>).Assembly.GetTypes()
		.Where(t => !t.IsAbstract && !t.ContainsGenericParameters && typeof(ControllerBase).IsAssignableFrom(t) && BaseGenerica(t) != null)
		.ToArray();

	/// <summary>
	/// Walks the base-type chain from the immediate base upward and returns the first closed
	/// generic base whose definition is one of the three bases, or null. Controladores uses the
	/// null to drop other controllers, and the map test reads the type arguments from the returned
	/// type. For example, a class deriving from BasesControladorsView&lt;X&gt; yields that closed
	/// type, and its single argument makes the map test skip it.
	/// </summary>
	private static Type BaseGenerica(Type t)
	{
		for (var b = t.BaseType; b != null; b = b.BaseType)
			if (b.IsGenericType && (b.GetGenericTypeDefinition() == typeof(BasesControladors<,>)
				|| b.GetGenericTypeDefinition() == typeof(BasesODataController<,>)
				|| b.GetGenericTypeDefinition() == typeof(BasesControladorsView<>)))
				return b;
		return null;
	}

	// Exposes the query-string filter pipeline of ControllerBaseBasics for one request.
	private class Filtros : ControllerBaseBasics
	{
		/// <summary>
		/// Gives the base a fresh DefaultHttpContext whose query string carries the filters, so the
		/// pipeline run by Sql has a request to read.
		/// </summary>
		public Filtros(string queryString)
		{
			ControllerContext = new ControllerContext { HttpContext = new DefaultHttpContext() };
			HttpContext.Request.QueryString = new QueryString(queryString);
		}

		/// <summary>
		/// Runs the two steps in order. SetParamsQuery fills the null dictionaries by reference
		/// from the parsed query parameters, keeping only the given columns. GetQuery then builds
		/// the SQL from them. The values dictionary returned is the one GetQuery used, so a test
		/// can bind it.
		/// </summary>
		public (string sql, Dictionary<string, string> valores) Sql(string taula, string[] columnes, bool count = false)
		{
			Dictionary<string, string> valores = null;
			Dictionary<string, TipusComparacio> tipus = null;
			SetParamsQuery(ref valores, ref tipus, GetParamsQuery(), columnes);
			return (GetQuery(taula, valores, tipus, count).Result, valores);
		}
	}

	/// <summary>
	/// These are the columns a filter may name; a filter on any other name stays out of the SQL, as
	/// Inventada shows below.
	/// </summary>
	private static readonly string[] Columnes = { "Codigo", "Descripcion", "Capacidad" };

	[Fact]
	public void Query_string_filters_become_parameters_on_the_tables_own_columns()
	{
		// Each filter is %Name%index=value, with an optional %Name%index_t=type. Codigo has no
		// type and becomes =. Inventada is not a column, and the bare Codigo=B lacks the %..%
		// form, so neither of those reaches the SQL.
		var (sql, valores) = new Filtros("?%Codigo%1=A1&%Descripcion%2=vino&%Descripcion%2_t=Like&%Capacidad%3=100&%Capacidad%3_t=MesGranIgual&%Inventada%4=x&Codigo=B")
			.Sql("Almacenes", Columnes);

		Assert.Equal(string.Join(Environment.NewLine,
			"select * from Almacenes where 1=1",
			" and Codigo = @p0",
			" and Descripcion like '%' + @p1 + '%'",
			" and Capacidad >= @p2", ""), sql);
		// The literal value is never inlined into the text; it only travels as a parameter.
		Assert.DoesNotContain("A1", sql);

		// The values are bound in the same order as the placeholders.
		var p = Querys.GetQueryParameters(valores);
		// Traced: the three kept filters bind A1, vino and 100 to p0, p1 and p2 in turn. A count
		// of exactly three shows the dropped filters bound nothing.
		Assert.Equal(new[] { "A1", "vino", "100" }, new[] { "p0", "p1", "p2" }.Select(n => p.Get<string>(n)));
		Assert.Equal(3, p.ParameterNames.Count());
	}

	[Fact]
	public void Null_checks_take_no_value_and_count_replaces_the_select_list()
	{
		// EsNull and EsNoNull filters carry only a _t type and no value; count: true swaps the
		// select list for count(*).
		var (sql, valores) = new Filtros("?%Capacidad%1_t=EsNull&%Descripcion%2_t=EsNoNull").Sql("Almacenes", Columnes, count: true);

		// Null checks add no entry to the values, so no parameter gets bound.
		Assert.Empty(valores);
		Assert.Equal(string.Join(Environment.NewLine,
			"select count(*) from Almacenes where 1=1",
			" and Capacidad is null",
			" and Descripcion is not null", ""), sql);
	}

	[Theory]
	[InlineData(TipusComparacio.Igual, "=")]
	[InlineData(TipusComparacio.Diferent, "<>")]
	[InlineData(TipusComparacio.Like, "like")]
	[InlineData(TipusComparacio.MesGran, ">")]
	[InlineData(TipusComparacio.MenysGran, "<")]
	[InlineData(TipusComparacio.MesGranIgual, ">=")]
	[InlineData(TipusComparacio.MenysGranIgual, "<=")]
	[InlineData(TipusComparacio.EsNull, "is null")]
	[InlineData(TipusComparacio.EsNoNull, "is not null")]
	public void Each_comparison_type_has_its_operator(TipusComparacio tipus, string operador)
		=> Assert.Equal(operador, new Filtros("").GetTipusComparacio(tipus));

	/// <summary>
	/// Parecido names no TipusComparacio member. The request fails with ArgumentException rather
	/// than the filter being skipped.
	/// </summary>
	[Fact]
	public void An_unknown_comparison_type_fails_the_request()
		=> Assert.Throws<ArgumentException>(() => new Filtros("?%Codigo%1=A&%Codigo%1_t=Parecido").Sql("Almacenes", Columnes));

	// A table controller as the base leaves it after reading the table's columns and keys, for a
	// request with the given query string (the catalog lookups need SQL Server).
	private static ZaldeVel.Controllers.AccionController Accion(string queryString)
	{
		// GetUninitializedObject skips the constructor, which needs SQL Server to read the
		// catalog. The private fields it would set (pks, columns, fer and the two regex fields)
		// are written by reflection on their declaring base types instead. Renaming any of them
		// breaks this helper at run time, not at compile time.
		var c = (ZaldeVel.Controllers.AccionController)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(ZaldeVel.Controllers.AccionController));
		var b = typeof(BasesControladors<AccionDto, ZaldeVel.DataModels.Accion>);
		b.GetField("pks", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, new[] { "Id" });
		b.GetField("columns", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, new[] { "Id", "Descripcion" });
		b.GetField("fer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, new MapperConfiguration(cfg => cfg.AddProfile<MapperConfig>()).CreateMapper());
		// The two patterns match %Name%index and %Name%index_t, the filter forms used in the query
		// strings of these tests.
		typeof(ControllerBaseBasics).GetField("regex_names_values", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, new System.Text.RegularExpressions.Regex(@"%(\w+)%(\d+)"));
		typeof(ControllerBaseBasics).GetField("regex_names_types_comp", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, new System.Text.RegularExpressions.Regex(@"%(\w+)%(\d+)_t"));
		// The request context is attached last, so Update reads this query string.
		c.ControllerContext = new ControllerContext { HttpContext = new DefaultHttpContext() };
		c.HttpContext.Request.QueryString = new QueryString(queryString);
		return c;
	}

	[Fact]
	public async Task An_update_names_every_key_of_the_table_and_the_keys_must_match_the_body()
	{
		// Filtering on Descripcion alone leaves the key Id unnamed, so Update refuses with a bad
		// request.
		var sinClave = await Accion("?%Descripcion%1=x").Update(new AccionDto { Id = 5 });
		Assert.StartsWith("Para actualizar se tienen que enviar todas las claves primarias", Assert.IsType<BadRequestObjectResult>(sinClave).Value as string);

		// Id is named, but as 6 while the body carries 5, so the key-mismatch message is returned
		// instead.
		var otraClave = await Accion("?%Id%1=6").Update(new AccionDto { Id = 5 });
		Assert.Equal("Las primary keys no concuerdan", Assert.IsType<BadRequestObjectResult>(otraClave).Value);
	}

	[Fact]
	public void Every_map_the_bases_use_exists_and_fills_the_whole_dto()
	{
		// Entity to DTO for every base (reads, OData projections); back to the entity for the
		// table bases, whose checks map both ways before any create, update or delete.
		var config = new MapperConfiguration(cfg => cfg.AddProfile<MapperConfig>());
		// Only the two-argument bases carry a DTO and an entity; view bases are left out. The
		// vuelta flag marks table bases, which also need the DTO-to-entity map. Distinct collapses
		// controllers that share the same pair.
		var pares = Controladores.Select(BaseGenerica).Where(b => b.GetGenericArguments().Length == 2)
			.Select(b => (dto: b.GetGenericArguments()[0], entity: b.GetGenericArguments()[1],
				vuelta: b.GetGenericTypeDefinition() == typeof(BasesControladors<,>))).Distinct().ToList();
		Assert.NotEmpty(pares);

		var fallos = new List<string>();
		foreach (var (dto, entity, vuelta) in pares)
		{
			// A missing map in either required direction counts as one failure and skips
			// validation. Otherwise AssertConfigurationIsValid on the entity-to-DTO map reports
			// unfilled DTO members. Every failure is collected, so one run lists all faulty pairs.
			var alDto = config.Internal().FindTypeMapFor(entity, dto);
			if (alDto == null || (vuelta && config.Internal().FindTypeMapFor(dto, entity) == null))
			{
				fallos.Add($"{entity.Name} <-> {dto.Name}: no map");
				continue;
			}
			try { config.Internal().AssertConfigurationIsValid(alDto); }
			catch (AutoMapperConfigurationException e) { fallos.Add($"{entity.Name} -> {dto.Name}: {e.Message}"); }
		}
		Assert.Empty(fallos);
	}

	/// <summary>
	/// Each row maps a default-constructed entity and requires a DTO of exactly that type to come
	/// out, proving the pair has a map at run time.
	/// </summary>
	[Theory]
	[InlineData(typeof(ZaldeVel.DataModels.AlbaranesVenta), typeof(AlbaranesVentaDto))]
	[InlineData(typeof(ZaldeVel.DataModels.FacturasVentaLineasShort), typeof(FacturasVentaLineasShortDto))]
	[InlineData(typeof(ZaldeVel.DataModels.PedidosVentaLineas), typeof(PedidosVentaLineasDto))]
	[InlineData(typeof(ZaldeVel.DataModels.PedidosVentaLineasZonasReparto), typeof(PedidosVentaLineasZonasRepartoDto))]
	[InlineData(typeof(ZaldeVel.DataModels.V_AlbaranesVenta), typeof(V_AlbaranesVentaDto))]
	[InlineData(typeof(ZaldeVel.DataModels.V_AlbaranesVentaLineas), typeof(V_AlbaranesVentaLineasDto))]
	[InlineData(typeof(ZaldeVel.DataModels.V_AlbVentaLineasLotes), typeof(V_AlbVentaLineasLotesDto))]
	[InlineData(typeof(ZaldeVel.DataModels.V_PedidosVentaEstadoProduccion), typeof(V_PedidosVentaEstadoProduccionDto))]
	[InlineData(typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion), typeof(V_PedVentaDatosExpedicionDto))]
	[InlineData(typeof(ZaldeVel.DataModels.Ivas), typeof(IvasDto))]
	public void The_sales_controllers_and_the_vat_lookup_find_their_map(Type entity, Type dto)
		=> Assert.IsType(dto, new MapperConfiguration(cfg => cfg.AddProfile<MapperConfig>()).CreateMapper().Map(Activator.CreateInstance(entity), entity, dto));

	/// <summary>
	/// For each path, the endpoint the app selects must be declared on the given type with the
	/// given method name. The last row expects the base's Count for /count, while the first row
	/// shows a numeric segment reaching the controller's own action.
	/// </summary>
	[Theory]
	[InlineData("/api/Conceptos/5", typeof(ZaldeVel.Controllers.ConceptosController), "GetConcepto")]
	[InlineData("/api/AsientosEjercicioContable/5", typeof(ZaldeVel.Controllers.AsientosEjercicioContableController), "GetAsientosEjercicioContable")]
	[InlineData("/api/Asientos_cuentas_contables/Exist", typeof(ZaldeVel.Controllers.Asientos_cuentas_contablesController), "Exist")]
	[InlineData("/api/Conceptos/count", typeof(BasesControladors<ConceptosDto, ZaldeVel.DataModels.Conceptos>), "Count")]
	public async Task A_controllers_own_action_wins_its_path_over_the_bases(string ruta, Type declarada, string accion)
	{
		using var app = new WebApplicationFactory<Program>();
		// SendAsync runs the pipeline in-process and returns the HttpContext. The endpoint chosen
		// by routing stays on it even though the unauthenticated request is then rejected.
		var contexto = await app.Server.SendAsync(c => { c.Request.Method = "GET"; c.Request.Path = ruta; });
		var metodo = contexto.GetEndpoint()?.Metadata.GetMetadata<ControllerActionDescriptor>()?.MethodInfo;
		Assert.Equal((declarada, accion), (metodo?.DeclaringType, metodo?.Name));
	}

	[Fact]
	public void A_full_lot_brings_its_children_into_a_new_lot_but_not_into_a_loaded_one()
	{
		// Mapping a full DTO into a new entity creates one child per DTO child, here two.
		var mapper = new MapperConfiguration(cfg => cfg.AddProfile<MapperConfig>()).CreateMapper();
		var dto = new LotesFullDto { Id = Guid.NewGuid(), Lote = "L1" };
		dto.Lotes_variedades.Add(new Lotes_variedadesDto { Id = Guid.NewGuid() });
		dto.Lotes_variedades.Add(new Lotes_variedadesDto { Id = Guid.NewGuid() });

		Assert.Equal(2, mapper.Map<ZaldeVel.DataModels.Lotes>(dto).Lotes_variedades.Count);

		// A loaded lot keeps its tracked children: LotesController syncs them itself.
		var cargado = new ZaldeVel.DataModels.Lotes { Id = dto.Id };
		var hijo = new ZaldeVel.DataModels.Lotes_variedades { Id = Guid.NewGuid() };
		cargado.Lotes_variedades.Add(hijo);
		// Mapping onto an existing entity updates scalar members such as Lote, but leaves the
		// collection holding the same single child instance.
		mapper.Map(dto, cargado);
		Assert.Equal("L1", cargado.Lote);
		Assert.Same(hijo, Assert.Single(cargado.Lotes_variedades));
	}

	[Fact]
	public void The_odata_model_holds_each_set_the_odata_controllers_serve_with_its_key()
	{
		// Collects each entity set's key names sorted, so composite keys compare regardless of
		// declaration order. The count of 34 makes any added or removed set fail this test.
		IEdmModel model = ODataEdmModel.GetEdmModel();
		var claves = model.EntityContainer.EntitySets().ToDictionary(s => s.Name, s => s.EntityType.Key().Select(k => k.Name).OrderBy(n => n).ToArray());

		Assert.Equal(new[] { "Linea", "Numero", "Serie" }, claves["FacturasVentaLineasDynamic"]);
		Assert.Equal(new[] { "Fk_contacto", "Fk_persona" }, claves["Personas_contactos"]);
		Assert.Equal(new[] { "Codigo" }, claves["Almacenes"]);
		Assert.Equal(new[] { "id" }, claves["V_Visitas"]);
		Assert.Equal(34, claves.Count);

		// Every set an OData base controller routes under odata/ is in the model, keyed.
		var sets = Controladores.Where(t => BaseGenerica(t).GetGenericTypeDefinition() == typeof(BasesODataController<,>))
			.SelectMany(t => t.GetMethods().SelectMany(m => m.GetCustomAttributes<Microsoft.AspNetCore.Mvc.Routing.HttpMethodAttribute>()))
			.Select(a => a.Template?.Split('/')[0]).Where(s => !string.IsNullOrEmpty(s)).Distinct().ToList();
		// Set names come from the first segment of each HTTP-method attribute template on the
		// OData controllers, and templates without one are ignored. Each set found must have a
		// non-empty key in the model.
		Assert.NotEmpty(sets);
		Assert.All(sets, s => Assert.True(claves.TryGetValue(s, out var k) && k.Length > 0, $"set {s}"));
	}

	[Fact]
	public void Each_generic_controller_is_routed_in_the_running_app()
	{
		using var app = new WebApplicationFactory<Program>();
		// Groups the attribute-route templates of every controller action endpoint by controller
		// type. A controller from Controladores missing from these keys has no routed action.
		var rutas = app.Services.GetRequiredService<EndpointDataSource>().Endpoints.OfType<RouteEndpoint>()
			.Select(e => e.Metadata.GetMetadata<ControllerActionDescriptor>()).Where(d => d != null)
			.GroupBy(d => d.ControllerTypeInfo.AsType()).ToDictionary(g => g.Key, g => g.Select(d => d.AttributeRouteInfo?.Template).ToList());

		Assert.All(Controladores, c => Assert.True(rutas.ContainsKey(c), $"{c.Name} has no route"));
		// The inherited CRUD actions come with each table controller.
		Assert.Contains("api/Accion/{size}/{n_pag}", rutas[typeof(ZaldeVel.Controllers.AccionController)]);
		// View and OData bases add their own route shapes, checked here through one controller of
		// each.
		Assert.Contains("api/V_Visitas/view", rutas[typeof(ZaldeVel.Controllers.V_VisitasClasicoController)]);
		Assert.Contains("odata/Almacenes", rutas[typeof(ZaldeVel.Controllers.AlmacenesODataController)]);
	}

	[Theory]
	[InlineData("GET", "/api/Accion")]
	[InlineData("POST", "/api/Accion")]
	[InlineData("GET", "/api/V_Visitas/view")]
	[InlineData("GET", "/odata/Almacenes")]
	[InlineData("POST", "/api/Inventario/Inventario_GetInventarioLotes")]
	[InlineData("POST", "/api/DisposicionesCosechas/GetAllPaged/20/1")]
	[InlineData("GET", "/api/Planos/3")]
	public async Task A_request_reaches_one_action_and_asks_for_a_token(string metodo, string ruta)
	{
		// One endpoint per route and verb (the bases' public helpers are no actions), so the
		// request gets as far as the [Authorize] check.
		using var app = new WebApplicationFactory<Program>();
		// No token is sent. A 401 shows routing settled on exactly one endpoint, since no match or
		// an ambiguous match would give another status.
		var respuesta = await app.CreateClient().SendAsync(new HttpRequestMessage(new HttpMethod(metodo), ruta));
		Assert.Equal(System.Net.HttpStatusCode.Unauthorized, respuesta.StatusCode);
	}

	// ---- Documents converted by DMDocs: the numbering kinds of the context ----

	[Fact]
	public void An_order_turned_into_a_note_and_a_note_into_an_invoice_take_the_counter_of_their_series()
	{
		// The context runs over a recording connection, so the tables queried can be checked
		// afterwards.
		var conexion = new ConexionGrabadora();
		using var contexto = conexion.Contexto();
		var mapper = new MapperConfiguration(cfg => cfg.AddProfile<MapperConfig>()).CreateMapper();
		// DMDocs is built on a DMs that shares the same context and mapper.
		var docs = new ZaldeVel.DM.DMDocs(contexto, mapper, new ZaldeVel.DM.DMs(contexto, mapper, new ZalteLixParam()));

		var alb = docs.PedVenta.ConvertExistingPedVentaToNewAlbVenta(new DocDto { Tipo = TipoDoc.Pedidos_venta, Serie = "P", Numero = 5, Fecha_hora = new DateTime(2026, 1, 2) });
		var fac = docs.PedVenta.ConvertNewAlbVentaToNewFacVenta("F", new DocDto { Tipo = TipoDoc.Albaranes_venta, Serie = "A", Numero = 7, Fecha_hora = new DateTime(2026, 1, 2) });

		// No counter stored yet: each is number 1 of its series, read from the series' own table.
		Assert.Equal(1, alb.Numero);
		Assert.Equal(1, fac.Numero);
		// Each conversion must have queried its target document's series table, not the source
		// document's.
		Assert.Contains(conexion.Sql, s => s.Contains("FROM [Series_albaranes_venta]"));
		Assert.Contains(conexion.Sql, s => s.Contains("FROM [Series_facturas_venta]"));
	}

	[Fact]
	public void Delivery_notes_listed_by_agent_take_the_customers_agent_as_the_notes_page_filter_does()
	{
		var conexion = new ConexionGrabadora();
		using var contexto = conexion.Contexto();

		// Only the agent filter is set, and the other three dependencies are null, so this call
		// must not need them.
		new ZaldeVel.DM.DMAlbaranesVenta(contexto, null, null, null).GetListaSerieNumeroFiltrado(new FiltroBusquedaServicio { Fk_representante1 = "R1" });

		// As GetFiltreRepresentant: the agent of the note's customer, or the note's own agent.
		string sql = conexion.Sql.Last();
		// The last recorded statement must compare both the customer's agent column and the note's
		// own agent column through parameters.
		Assert.Contains("[Fk_representante1] = @", sql);
		Assert.Contains("[Representante1] = @", sql);
	}

	[Fact]
	public void A_new_quality_record_takes_the_next_number_of_its_series()
	{
		// Declared before Responde so the local function can read the model; it is assigned before
		// any query runs.
		ZaldeVel.DataContext.SolrelorDbContext contexto = null;
		// The parameters row (quality series Q) and an empty Calidad table.
		System.Data.DataTable Responde(string sql)
		{
			var t = new System.Data.DataTable();
			// Builds one Parametros row with a column per mapped property. Serie_calidad is Q,
			// strings and byte arrays are empty, and other types take their default. Nullable
			// types are reduced to their underlying type because DataTable columns cannot be
			// Nullable<T>.
			if (sql.Contains("FROM [Parametros]"))
			{
				var fila = new List<object>();
				foreach (var p in contexto.Model.FindEntityType(typeof(ZaldeVel.DataModels.Parametros)).GetProperties())
				{
					var tipo = Nullable.GetUnderlyingType(p.ClrType) ?? p.ClrType;
					t.Columns.Add(p.Name, tipo);
					fila.Add(p.Name == "Serie_calidad" ? "Q" : tipo == typeof(string) ? "" : tipo == typeof(byte[]) ? Array.Empty<byte>() : Activator.CreateInstance(tipo));
				}
				t.Rows.Add(fila.ToArray());
			}
			else if (sql.Contains("EXISTS"))
			{
				// An EXISTS query answers false, and any other query gets an empty table, so
				// numbering starts from nothing.
				t.Columns.Add("Value", typeof(bool));
				t.Rows.Add(false);
			}
			return t;
		}
		var conexion = new ConexionGrabadora(Responde);
		contexto = conexion.Contexto();
		var calidad = new Doc_CalidadDto();
		calidad.Docs_Calidad_lineas.Add(new Doc_CalidadlineasDto());

		// The record takes series Q from the parameters row and number 1, the first number of an
		// empty series.
		contexto.UpdataCamposCalidad("u", "AC", calidad, new DateTime(2026, 1, 2), "A", 7, 1);

		Assert.Equal("Q", calidad.Fk_serie);
		Assert.Equal(1, calidad.Numero);
	}
}
