/*
 * Serves authenticated POST endpoints that read article rows from the V_ArticulosNombre view
 * through the inherited dapper connection. GetByIds fetches rows for a list of codes.
 * GetSinMovimientos builds its SQL text according to the filter's Tipo and the optional date
 * range. GetAllNPages and GetAllPaged both take their WHERE clause and parameters from
 * GetSqlFiltro, so the page count and the page contents apply the same filter. Paging filters and
 * orders the Articulos table, then returns the matching rows from the view, joined by Codigo.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using AppFunciones;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Text;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class V_ArticulosNombreController : BasesControladorsView<V_ArticulosNombreDto>
    {
        public V_ArticulosNombreController(SolrelorDbContext context) : base(context, "V_ArticulosNombre") { }

        [HttpPost("GetByIds")]
        [ProducesResponseType(typeof(IEnumerable<V_ArticulosNombreDto>), 200)]
        public async Task<ActionResult<IEnumerable<V_ArticulosNombreDto>>> GetByIds([FromBody] List<string> codigosArticulo)
        {
            // A null or empty list returns an empty 200 result without running any query.
            if (codigosArticulo == null || !codigosArticulo.Any())
            {
                return Ok(Enumerable.Empty<V_ArticulosNombreDto>());
            }

            var sql = "SELECT * FROM V_ArticulosNombre WHERE Codigo IN @Codigos";
            // Dapper expands the list bound to @Codigos into one parameter per element inside the
            // IN clause.
            var resultado = await dapper.QueryAsync<V_ArticulosNombreDto>(sql, new { Codigos = codigosArticulo }, commandTimeout: 180);
            return Ok(resultado);
        }

        [HttpPost("GetSinMovimientos")]
        [ProducesResponseType(typeof(IEnumerable<V_ArticulosNombreDto>), 200)]
        public async Task<ActionResult<IEnumerable<V_ArticulosNombreDto>>> GetSinMovimientos([FromBody] FiltroBusquedaServicio filtro)
        {
            // A missing body becomes a default filter. Its Tipo is then null, no branch below
            // applies, and the whole view is returned.
            filtro ??= new();
            DateTime? fechaInicio = filtro.FechaInicio;
            DateTime? fechaFin = filtro.FechaFin;
            byte? tipo = filtro.Tipo;

            var sql = new StringBuilder();
            sql.Append("SELECT A.* FROM V_ArticulosNombre A ");
            // Tipo 2 keeps articles with at least one movement in the date range. Tipo 3 also
            // limits those movements to the four listed SerieTipoDoc values.
            if (tipo == 2 || tipo == 3)
            {
                sql.Append(" WHERE Codigo IN (SELECT DISTINCT Articulo FROM V_Movimientos WHERE 1=1 ");

                if (fechaInicio.HasValue)
                {
                    // The date bounds are written into the SQL as text from the Funciones helpers
                    // rather than passed as parameters. Each bound is added only when it is
                    // present.
                    sql.Append($" AND Fecha_hora >= {Funciones.DTSqlServerHoraMin(fechaInicio.Value)}");
                }
                if (fechaFin.HasValue)
                {
                    sql.Append($" AND Fecha_hora <= {Funciones.DTSqlServerHoraMax(fechaFin.Value)}");
                }

                if (tipo == 3)
                {
                    sql.Append(" AND SerieTipoDoc IN('AC','AV','FS','AL')");
                }
                sql.Append(")");
            }
            else if (tipo == 1)
            {
                //  Se sacan los que están en Movimientos con AI y no tienen ningún otro movimiento
                StringBuilder sqlAux = new();

                // The same date conditions are built once in sqlAux and placed in both subqueries
                // below, so AI and non-AI movements are judged over the same range.
                if (fechaInicio.HasValue)
                {
                    sqlAux.Append($" AND Fecha_hora >= {Funciones.DTSqlServerHoraMin(fechaInicio.Value)}");
                }
                if (fechaFin.HasValue)
                {
                    sqlAux.Append($" AND Fecha_hora <= {Funciones.DTSqlServerHoraMax(fechaFin.Value)}");
                }

                // The WHERE keeps two kinds of article: those with AI movements and nothing else
                // in the range, and those with no movements at all. An article with both an AI and
                // an AV movement matches M_SIN_AI and is dropped.
                sql.Append($"""

                LEFT OUTER JOIN
                (SELECT DISTINCT Articulo FROM V_Movimientos WHERE SerieTipoDoc='AI' {sqlAux}) M_AI
                ON A.Codigo=M_AI.Articulo
                LEFT OUTER JOIN (SELECT DISTINCT Articulo FROM V_Movimientos WHERE SerieTipoDoc<>'AI' {sqlAux}) M_SIN_AI
                ON A.Codigo = M_SIN_AI.Articulo
                WHERE (M_AI.Articulo IS NOT NULL AND M_SIN_AI.Articulo IS NULL) OR (M_AI.Articulo IS NULL AND M_SIN_AI.Articulo IS NULL)
                """);
            }

            // Any Tipo other than 1, 2 or 3 leaves the SQL without a WHERE clause.
            var resultado = await dapper.QueryAsync<V_ArticulosNombreDto>(sql.ToString(), commandTimeout: 300);
            return Ok(resultado);
        }

        /// <summary>
        /// Num. de páginas que se pueden solicitar (registros totales dividido/tamaño de página)
        /// </summary>
        /// <param name="pageSize"> tamaño de página </param>
        /// <param name="filtro"> filtro a aplicar</param>
        /// <returns>num. de páginas que se pueden solicitar con el tamaño indicado y filtro</returns>
        [HttpPost("GetAllNPages/{pageSize}")]
        [ProducesResponseType(typeof(long), 200)]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            // A page size of 0 is raised to 1 so the division cannot be by zero. For example, 25
            // records with pageSize 10 gives Ceiling(2.5) = 3 pages.
            if (pageSize == 0) pageSize = 1;

            var (sqlFiltro, sqlParams) = GetSqlFiltro(filtro);

            // The alias A is required because GetSqlFiltro writes its conditions against A
            // columns.
            var nRegistros = await dapper.QueryFirstAsync<long>("SELECT COUNT(*) FROM Articulos AS A " + sqlFiltro, sqlParams, commandTimeout: 300);
            return Ok((long)Math.Ceiling(nRegistros / (double)pageSize));
        }

        /// <summary>
        /// Obtiene un grupo de registros paginados
        /// </summary>
        /// <param name="pageSize"> tamaño de página </param>
        /// <param name="nPage"> n. de página, empieza en 1 </param>
        /// <param name="filtro"> filtro a aplicar</param>
        /// <returns>registros de la página solicitada</returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        [ProducesResponseType(typeof(IEnumerable<V_ArticulosNombreDto>), 200)]
        public async Task<ActionResult<IEnumerable<V_ArticulosNombreDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            // Page 0 is treated as page 1, so the OFFSET below is never negative.
            if (nPage == 0) nPage = 1;

            var (sqlFiltro, sqlParams) = GetSqlFiltro(filtro);

            var sql = new StringBuilder();
            sql.AppendLine("SELECT REGS.* FROM V_ArticulosNombre AS REGS");
            // The inner query picks one page of codes from Articulos. The outer join then returns
            // the full view rows for just those codes.
            sql.AppendLine("INNER JOIN (SELECT A.Codigo FROM Articulos AS A");
            sql.AppendLine(sqlFiltro);
            sql.AppendLine("            ORDER BY A.Codigo");
            // With nPage 3 and pageSize 20 this skips 40 rows and fetches rows 41 to 60 by Codigo.
            // Both values are ushort, so only digits are placed in the SQL.
            sql.AppendLine($"            OFFSET ({nPage} - 1) * {pageSize} ROWS FETCH NEXT {pageSize} ROWS ONLY) AS P ON P.Codigo = REGS.Codigo");
            sql.AppendLine("ORDER BY REGS.Codigo");

            var resultado = await dapper.QueryAsync<V_ArticulosNombreDto>(sql.ToString(), sqlParams, commandTimeout: 300);

            return Ok(resultado);
        }

        /// <summary>
        /// A partir de un filtro devuelve un texto para usar en una sentencia sql y los parámetros sql
        /// </summary>
        /// <param name="filtro">Filtro para aplicarle</param>
        private static (string sqlFiltro, DynamicParameters sqlParams) GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            filtro ??= new();
            // Starting with "WHERE 1=1" lets every condition begin with AND. An empty filter
            // returns just this clause, which matches every row.
            StringBuilder sql = new("WHERE 1=1");
            DynamicParameters sqlParams = new();

            if (!string.IsNullOrWhiteSpace(filtro.SqlAnd))
            {
                sql.AppendLine(" AND (A.Codigo LIKE @texto OR A.Descripcion LIKE @texto OR A.Descripcion_abreviada LIKE @texto");
                sql.AppendLine("      OR A.Codigo_secundario LIKE @texto OR A.Aux_codigo LIKE @texto OR A.Tags LIKE @texto)");
                // The text is trimmed and wrapped in % for a contains match over the six columns,
                // so " tor " becomes "%tor%".
                sqlParams.Add("texto", "%" + filtro.SqlAnd.Trim() + "%");
            }
            if (!string.IsNullOrWhiteSpace(filtro.Tipo_seccion))
            {
                // The section type is an exact-match parameter and is added only when it is not
                // blank.
                sql.AppendLine(" AND A.Tipo_seccion = @tipoSeccion");
                sqlParams.Add("tipoSeccion", filtro.Tipo_seccion);
            }

            return (sql.ToString(), sqlParams);
        }
    }
}
