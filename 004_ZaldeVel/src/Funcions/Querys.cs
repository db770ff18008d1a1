using Dapper;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Funcions
{
	/// <summary>
	/// Static query helpers of the generic table controllers; the filter SQL itself is built by
	/// ControllerBaseBasics.GetQuery.
	/// </summary>
	public static class Querys
	{
		/// <summary>
		/// Columns of the table that must be given a value on insert: not nullable and without a
		/// default.
		/// </summary>
		public static async Task<string[]> GetRequiredColumns(string nom_taula, DbConnection dapper)
		{
			var query = "select c.name from sys.all_objects t join sys.all_columns c on t.object_id = c.object_id where t.type = 'U' and c.default_object_id = 0 and c.is_nullable = 0 and t.name like @nom_taula;";
			var r = await dapper.QueryAsync<string>(query, new { nom_taula }, commandTimeout: 300);
			return r.ToArray();
		}

		/// <summary>
		/// Values of the filters as the parameters @p0, @p1… that GetQuery writes, numbered in the
		/// dictionary's order as GetQuery does.
		/// </summary>
		public static DynamicParameters GetQueryParameters(Dictionary<string, string> parametres)
		{
			var p = new DynamicParameters();
			int i = 0;
			foreach (var filtre in parametres ?? new Dictionary<string, string>())
			{
				p.Add($"p{i++}", filtre.Value ?? "");
			}
			return p;
		}
	}
}
