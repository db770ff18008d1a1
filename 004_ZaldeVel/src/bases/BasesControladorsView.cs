/*
 * Exposes a SQL Server view as read-only HTTP endpoints that list it, page it and count its pages,
 * with filters taken from the query string. Each class loads the view's column names once, while
 * it is being constructed, and blocks until they arrive; it also checks that the view exists.
 * Every request rebuilds the filter dictionaries through SetParamsQuery and turns them into a
 * where clause with GetQuery. GetQueryParameters then binds the values as p0, p1 and so on, so
 * these three must walk the same dictionary in the same order. One class reaches the database
 * through members of its base class; the other holds its own DbConnection.
 */
using BelteFen;
using SolrelorNetCoreFunciones;
using Dapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeVel.bases
{
	/// <summary>
	/// Adds the view endpoints to a table controller, querying through feq, the connection held by
	/// its base class.
	/// </summary>
	public class BasesControladors<entity_dto, entity, T_view> : BasesControladors<entity_dto, entity>
		where entity_dto : class where entity : class where T_view: class
	{
		protected readonly string nom_vista;
		/// <summary>
		/// Column names of the view, used both as the columns a filter may name and as the order-by
		/// list for paging.
		/// </summary>
		protected string[] columns_view;

		/// <summary>
		/// Waits synchronously for the column list and for the existence check, so both are done
		/// before any action runs; nom_taula goes to the base class.
		/// </summary>
		public BasesControladors(DataContext.AgrocoopDbContext context, AutoMapper.IMapper mapper, string nom_taula, string nom_vista) : base(context, mapper, nom_taula)
		{
			this.nom_vista = nom_vista;
			var columns = GetColumnNamesVista();
			columns.Wait();
			columns_view = columns.Result;
			ComprovacionsView().Wait();
		}

		[NonAction]
		public async Task<bool> ComprovacionsView(StringBuilder errors = null)
		{
			if (errors == null)
			{
				errors = new StringBuilder();
			}

			if (feq is null || feq is null || context is null || context is null)
			{
				BadRequest();
			}

			// The name is matched with like against the database's views, and the check passes
			// only when exactly one view matches.
			var query = await feq.QueryAsync(
				sql: "select * from sys.all_views where type like 'V' and name like @nom_vista;",
				param: new { nom_vista },
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);

			// Zero or several matching views both add a message to the caller's builder instead of
			// throwing.
			if (query.Count() != 1)
			{
				errors.AppendLine($"La tabla {nom_vista} no existe en la base de datos.");
			}

			return correct;
		}

		[HttpGet("view/columns")]
		public async Task<ActionResult<string[]>> GetColumns()
		{
			var result = await GetColumnNamesVista();
			return result;
		}

		[HttpGet("view")]
		public async Task<ActionResult<IEnumerable<T_view>>> GetAllView()
		{
			// Rebuilds the filters from this request, keeping only keys that name a column of the
			// view.
			SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns_view);
			string query = await GetQuery(nom_vista, parametres, tipus_comparacio);

			var r = await feq.QueryAsync<T_view>(
				sql: query,
				param: GetQueryParameters(),
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return Ok(r);
		}

		[HttpGet("view/{size}/{n_pag}")]
		public async Task<ActionResult<IEnumerable<T_view>>> GetPaginatedView(int size, int n_pag)
		{
			SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns_view);
			StringBuilder query = new StringBuilder();
			query.AppendLine(await GetQuery(nom_vista, parametres, tipus_comparacio));
			// OFFSET and FETCH need an order by in SQL Server, so every view column is used as the
			// sort key.
			query.AppendLine(@$"order by {String.Join(", ", columns_view)}");
			// Pages are numbered from 1: with size 20 and n_pag 3 the query skips 40 rows and
			// returns the next 20.
			query.AppendLine(@$"offset {(n_pag - 1) * size} rows fetch next {size} rows only");
			var r = await feq.QueryAsync<T_view>(
				sql: query.ToString(),
				param: GetQueryParameters(),
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return Ok(r);
		}

		[HttpGet("view/{size}")]
		public async Task<ActionResult<int>> GetNPagesView(int size)
		{
			SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns_view);
			StringBuilder query = new StringBuilder();
			query.AppendLine(await GetQuery(nom_vista, parametres, tipus_comparacio));
			// Turns the generated select * into select count(*), so the same filters yield the row
			// count.
			query.Replace("*", "count(*)");
			var r = await feq.QueryAsync<int>(
				sql: query.ToString(),
				param: GetQueryParameters(),
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			// Rounds up so that a partial last page counts: 45 rows with size 20 give 2.25,
			// returned as 3.
			return (int)Math.Ceiling((double)r.First() / size);
		}

		/// <summary>
		/// Names the values p0, p1 and so on in the dictionary's enumeration order, which is the
		/// order in which GetQuery numbers its placeholders; a null value is sent as an empty
		/// string.
		/// </summary>
		private DynamicParameters GetQueryParameters()
		{
			var p = new DynamicParameters();
			int i = 0;
			foreach (var filtre in parametres)
			{
				p.Add($"p{i++}", filtre.Value ?? "");
			}
			return p;
		}

		/// <summary>
		/// Reads from the SQL Server catalog the column names of every object that has this name.
		/// </summary>
		private async Task<string[]> GetColumnNamesVista()
		{
			var query = "select name from sys.all_columns where object_id in (select object_id from sys.all_objects where name = @nom_vista)";
			var r = await feq.QueryAsync<string>(
				sql: query,
				param: new { nom_vista },
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return r.ToArray();
		}
	}

	/// <summary>
	/// Standalone version of the same view endpoints, holding its own connection and filter state.
	/// </summary>
	public class BasesControladorsView<T_view> : ControllerBaseBasics
		where T_view: class
	{
		protected readonly DbConnection dapper;
		protected readonly string nom_vista;
		protected readonly string[] columns_view;
		/// <summary>
		/// Filter values and comparison types for the current request; SetParamsQuery replaces both
		/// on every call.
		/// </summary>
		protected Dictionary<string, string> parametres;
		protected Dictionary<string, TipusComparacio> tipus_comparacio;

		public BasesControladorsView(DbConnection dapper, string nom_vista)
		{
			this.dapper = dapper;
			this.nom_vista = nom_vista;
			var columns = GetColumnNamesVista();
			columns.Wait();
			columns_view = columns.Result;
			Comprovacions();
		}

		/// <summary>
		/// Takes the connection from the Entity Framework context, then does the same setup as the
		/// other constructor.
		/// </summary>
		public BasesControladorsView(DataContext.SolrelorDbContext context, string nom_vista)
		{
			dapper = context.Database.GetDbConnection();
			this.nom_vista = nom_vista;
			var columns = GetColumnNamesVista();
			columns.Wait();
			columns_view = columns.Result;
			Comprovacions();
		}

		[NonAction]
		public bool Comprovacions()
		{
			StringBuilder errors = new();
			// No query can run without a connection, so this throws at once rather than collecting
			// further errors.
			if (dapper is null || dapper is null)
			{
				errors.AppendLine("La conexión a la base de datos no esta definida.");
				throw new Exception(errors.ToString());
			}

			var query = dapper.Query(
				sql: "select * from sys.all_views where type like 'V' and name like @nom_vista;",
				param: new { nom_vista },
				transaction: null,
				buffered: true,
				commandTimeout: null,
				commandType: null);

			if (query.Count() != 1)
			{
				errors.AppendLine("No se ha encontrado o hay más de una vista con este nombre.");
			}

			// Any collected error is thrown, so a controller for a missing or ambiguous view fails
			// while it is being constructed.
			if (errors.Length != 0)
			{
				throw new Exception(errors.ToString());
			}

			return true;
		}

		[HttpGet("view/columns")]
		public async Task<ActionResult<string[]>> GetColumns()
		{
			// Unlike the constructor, this asks the database again on every call, through the
			// shared helper of the base class.
			var result = await GetColumnNames(nom_vista, dapper);
			return result;
		}

		[HttpGet("view")]
		public async Task<ActionResult<IEnumerable<T_view>>> GetAllView()
		{
			SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns_view);
			string query = await GetQuery(nom_vista, parametres, tipus_comparacio);

			var r = await dapper.QueryAsync<T_view>(
				sql: query,
				param: GetQueryParameters(),
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return Ok(r);
		}

		[HttpGet("view/{size}/{n_pag}")]
		public async Task<ActionResult<IEnumerable<T_view>>> GetPaginatedView(int size, int n_pag)
		{
			SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns_view);
			StringBuilder query = new StringBuilder();
			query.AppendLine(await GetQuery(nom_vista, parametres, tipus_comparacio));
			query.AppendLine(@$"order by {String.Join(", ", columns_view)}");
			// Same paging as above: an offset of (n_pag - 1) * size rows, sorted by every column.
			query.AppendLine(@$"offset {(n_pag - 1) * size} rows fetch next {size} rows only");
			var r = await dapper.QueryAsync<T_view>(
				sql: query.ToString(),
				param: GetQueryParameters(),
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return Ok(r);
		}

		[HttpGet("view/{size}")]
		public async Task<ActionResult<int>> GetNPagesView(int size)
		{
			SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns_view);
			StringBuilder query = new StringBuilder();
			query.AppendLine(await GetQuery(nom_vista, parametres, tipus_comparacio));
			query.Replace("*", "count(*)");
			var r = await dapper.QueryAsync<int>(
				sql: query.ToString(),
				param: GetQueryParameters(),
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			// Integer page count, rounded up from the filtered row count.
			return (int)Math.Ceiling((double)r.First() / size);
		}

		private DynamicParameters GetQueryParameters()
		{
			var p = new DynamicParameters();
			int i = 0;
			foreach (var filtre in parametres)
			{
				p.Add($"p{i++}", filtre.Value ?? "");
			}
			return p;
		}

		private async Task<string[]> GetColumnNamesVista()
		{
			var query = "select name from sys.all_columns where object_id in (select object_id from sys.all_objects where name = @nom_vista)";
			var r = await dapper.QueryAsync<string>(
				sql: query,
				param: new { nom_vista },
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return r.ToArray();
		}
	}
}
