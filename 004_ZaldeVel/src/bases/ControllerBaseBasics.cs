/*
 * Shared helpers for controllers that read SQL Server tables and views. They collect the
 * query-string parameters, keep only those that set a filter on a known column, and build a select
 * with one condition per filter. Keys take the form %Column%N for a value and %Column%N_t for its
 * comparison type, so ?%Nom%0=ab&%Nom%0_t=Like becomes "and Nom like '%' + @p0 + '%'". Callers
 * must bind the values as p0, p1 and so on, in the same order as the filter dictionary. Other
 * helpers read column names, primary key columns and required columns from the catalog.
 */
using BelteFen;
using SolrelorNetCoreFunciones;
using Dapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace ZaldeVel.bases
{
	public class ControllerBaseBasics : ControllerBase
	{
		/// <summary>
		/// Value keys: group 1 is the column name, and group 2 is a number that keeps keys distinct
		/// when one column has several filters.
		/// </summary>
		protected readonly Regex regex_names_values = new Regex(@"%(\w+)%(\d+)");
		/// <summary>
		/// Comparison-type keys: the matching value key followed by _t.
		/// </summary>
		protected readonly Regex regex_names_types_comp = new Regex(@"%(\w+)%(\d+)_t");

		public ControllerBaseBasics()
		{

		}

		protected Dictionary<string, string> GetParamsQuery()
		{
			// A key repeated in the query string arrives only once, with its values joined by
			// commas.
			var queryParameters = Request.Query;
			var dictionary = new Dictionary<string, string>();
			foreach (var queryParameter in queryParameters)
			{
				dictionary.Add(queryParameter.Key, queryParameter.Value.ToString());
			}
			return dictionary;
		}

		/// <summary>
		/// Keeps only keys that match a pattern in full and whose column is in columns; any other
		/// key is silently dropped. The type pattern is tried first, because a type key also
		/// contains a match for the value pattern. Enum.Parse accepts a name or a number and throws
		/// on an unknown one.
		/// </summary>
		protected void SetParamsQuery(ref Dictionary<string, string> values_dictionary, ref Dictionary<string, BelteFen.TipusComparacio> tipus_dictionary, Dictionary<string, string> params_dictionary, string[] columns)
		{
			values_dictionary = new();
			tipus_dictionary = new();
			foreach (var par in params_dictionary)
			{
				Match tipus = regex_names_types_comp.Match(par.Key);
				Match valor = regex_names_values.Match(par.Key);
				if (tipus.Success && tipus.Value == par.Key && columns.Contains(tipus.Groups[1].Value))
				{
					tipus_dictionary.Add(par.Key, Enum.Parse<BelteFen.TipusComparacio>(par.Value));
				}
				else if (valor.Success && valor.Value == par.Key && columns.Contains(valor.Groups[1].Value))
				{
					values_dictionary.Add(par.Key, par.Value);
				}
			}
		}

		protected async Task<string> GetQuery(string nom_taula, Dictionary<string, string> filtres = null, Dictionary<string, BelteFen.TipusComparacio> tipus_filtre = null, bool count = false)
		{
			StringBuilder query = new();
			// where 1=1 lets every filter that follows start with and.
			query.AppendLine($"select {(count ? "count(*)" : "*")} from {nom_taula} where 1=1");
			if (filtres != null)
			{
				string tipus_comparacio = "";
				int n_param = 0;
				foreach (var filtre in filtres)
				{
					// tipus_filtre must not be null whenever filtres is given; a value without its
					// _t key is compared with =.
					if (tipus_filtre.ContainsKey(filtre.Key + "_t"))
					{
						tipus_comparacio = GetTipusComparacio(tipus_filtre[filtre.Key + "_t"]);
					}
					else
					{
						tipus_comparacio = GetTipusComparacio(TipusComparacio.Igual);
					}

					// like wraps the value in % signs so that it matches anywhere in the column;
					// the value itself is always sent as a parameter.
					string valor = tipus_comparacio != "like" ? $"@p{n_param}" : $"'%' + @p{n_param} + '%'";
					// Only the column name from the key goes into the SQL text, and SetParamsQuery
					// has already checked it against the column list.
					query.AppendLine($" and {regex_names_values.Matches(filtre.Key).First().Groups[1]} {tipus_comparacio} {valor}");
					n_param++;
				}

				// Null tests need no value, so they come from type keys alone and use no parameter
				// number.
				foreach (var filtre in tipus_filtre.Where(e => e.Value == TipusComparacio.EsNull || e.Value == TipusComparacio.EsNoNull))
				{
					tipus_comparacio = GetTipusComparacio(filtre.Value);
					query.AppendLine($" and {regex_names_types_comp.Matches(filtre.Key).First().Groups[1]} {tipus_comparacio}");
				}
			}
			return query.ToString();
		}

		[NonAction]
		public string GetTipusComparacio(TipusComparacio tipus)
		{
			switch (tipus)
			{
				case TipusComparacio.Igual:
					return "=";
				case TipusComparacio.Diferent:
					return "<>";
				case TipusComparacio.Like:
					return "like";
				case TipusComparacio.MesGran:
					return ">";
				case TipusComparacio.MenysGran:
					return "<";
				case TipusComparacio.MesGranIgual:
					return ">=";
				case TipusComparacio.MenysGranIgual:
					return "<=";
				case TipusComparacio.EsNull:
					return "is null";
				case TipusComparacio.EsNoNull:
					return "is not null";
				default:
					// Any other value falls back to equality.
					return "=";
			}
		}

		protected async Task<string[]> GetColumnNames(string nom_taula, System.Data.Common.DbConnection dapper)
		{
			var query = "select name from sys.all_columns where object_id in (select object_id from sys.all_objects where name = @nom_taula)";
			var r = await dapper.QueryAsync<string>(
				sql: query,
				param: new { nom_taula },
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return r.ToArray();
		}

		/// <summary>
		/// Returns a table's primary key columns in key order, matching the table name with like.
		/// </summary>
		protected async Task<string[]> GetPrimaryKeys(string nom_taula, System.Data.Common.DbConnection dapper)
		{
			var query = @"SELECT
       col.name ColumnName
FROM sys.tables ta
    INNER JOIN sys.indexes ind
        ON ind.object_id = ta.object_id
    INNER JOIN sys.index_columns indcol
        ON indcol.object_id = ta.object_id
           AND indcol.index_id = ind.index_id
    INNER JOIN sys.columns col
        ON col.object_id = ta.object_id
           AND col.column_id = indcol.column_id
WHERE ind.is_primary_key = 1
	and ta.name like @nom_taula
ORDER BY indcol.key_ordinal;";
			var r = await dapper.QueryAsync<string>(
				sql: query,
				param: new { nom_taula },
				transaction: null,
				commandTimeout: AppFunciones.TiempoEsperaConsultasMaestras,
				commandType: null);
			return r.ToArray();
		}

		protected async Task<string[]> GetRequiredColumns(string nom_taula, System.Data.Common.DbConnection dapper)
		{
			// Non-nullable columns without a default in user tables, which an insert must supply;
			// no timeout is passed, so the provider's default applies.
			var query = "select c.name from sys.all_objects t join sys.all_columns c on t.object_id = c.object_id where t.type = 'U' and c.default_object_id = 0 and c.is_nullable = 0 and t.name like @nom_taula;";
			var r = await dapper.QueryAsync<string>(
				sql: query,
				param: new { nom_taula },
				transaction: null,
				commandTimeout: null,
				commandType: null);
			return r.ToArray();
		}
	}
}
