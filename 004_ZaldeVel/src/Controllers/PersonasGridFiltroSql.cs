using System.Text;
using BelteFen;
using Dapper;
using Globales;

namespace ZaldeVel.Controllers
{
	/// <summary>
	/// Conditions of the persons grid (V_PersonasController): free text over the given columns,
	/// role of the person (FiltroBusquedaServicio.Tipo, a TipoPersona) and representative
	/// (Fk_representante1, matched in any of the five representative slots). Each condition is
	/// appended as " AND …" after a WHERE; values go as parameters.
	/// </summary>
	public static class PersonasGridFiltroSql
	{
		public static void AppendFiltroTexto(StringBuilder sql, DynamicParameters sqlParams, string texto, params string[] columnas)
		{
			if (string.IsNullOrWhiteSpace(texto) || columnas.Length == 0)
				return;

			sql.AppendLine($" AND ({string.Join(" OR ", columnas.Select(c => c + " LIKE @texto"))})");
			sqlParams.Add("texto", "%" + texto.Trim() + "%");
		}

		/// <summary>
		/// The person is looked up in Personas by its code (alias.columnaCodigo), so the condition
		/// works on the table and on views that carry the code.
		/// </summary>
		public static void AppendFiltroTipoYRepresentante(StringBuilder sql, DynamicParameters sqlParams, FiltroBusquedaServicio filtro, string alias, string columnaCodigo)
		{
			if (filtro.Tipo.HasValue && Enum.IsDefined(typeof(TipoPersona), (int)filtro.Tipo.Value))
			{
				string columnaTipo = ((TipoPersona)filtro.Tipo.Value).ToString();
				sql.AppendLine($" AND {alias}.{columnaCodigo} IN (SELECT Codigo FROM Personas WHERE {columnaTipo} = 1)");
			}

			if (!string.IsNullOrWhiteSpace(filtro.Fk_representante1))
			{
				sql.AppendLine($" AND {alias}.{columnaCodigo} IN (SELECT Codigo FROM Personas WHERE @representante IN (Fk_representante1, Fk_representante2, Fk_representante3, Fk_representante4, Fk_representante5))");
				sqlParams.Add("representante", filtro.Fk_representante1.Trim());
			}
		}
	}
}
