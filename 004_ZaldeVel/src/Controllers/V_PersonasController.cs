using System.Data.SqlTypes;
using System.Text;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controller over the V_Personas view. Counting and paging filter on the Personas table under
    /// alias P.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class V_PersonasController : BasesControladorsView<V_PersonasDto>
    {
        public V_PersonasController(SolrelorDbContext context) : base(context, "V_Personas") { }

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
            // A page size of 0 becomes 1 to avoid dividing by zero. 45 rows at size 20 give 3
            // pages.
            if (pageSize == 0) pageSize = 1;

            var (sqlFiltro, sqlParams) = GetSqlFiltro(filtro);

            var nRegistros = await dapper.QueryFirstAsync<long>("SELECT COUNT(*) FROM Personas AS P " + sqlFiltro, sqlParams, commandTimeout: 300);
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
        [ProducesResponseType(typeof(IEnumerable<V_PersonasDto>), 200)]
        public async Task<ActionResult<IEnumerable<V_PersonasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            // Page 0 is treated as page 1.
            if (nPage == 0) nPage = 1;

            var (sqlFiltro, sqlParams) = GetSqlFiltro(filtro);

            var sql = new StringBuilder();
            sql.AppendLine("SELECT REGS.* FROM V_Personas AS REGS");
            sql.AppendLine("INNER JOIN (SELECT P.Codigo FROM Personas AS P");
            sql.AppendLine(sqlFiltro);
            sql.AppendLine("            ORDER BY P.Codigo");
            // The subquery is aliased PAG because P is already the alias used inside it.
            sql.AppendLine($"            OFFSET ({nPage} - 1) * {pageSize} ROWS FETCH NEXT {pageSize} ROWS ONLY) AS PAG ON PAG.Codigo = REGS.Codigo");
            sql.AppendLine("ORDER BY REGS.Codigo");

            var resultado = await dapper.QueryAsync<V_PersonasDto>(sql.ToString(), sqlParams, commandTimeout: 300);

            return Ok(resultado);
        }

        /// <summary>
        /// Obtiene las personas que tienen movimientos en un rango de fechas indicado
        /// </summary>
        /// <param name="filtro">FechaInicio y FechaFin: rango de fechas; Aux_byte: 0=Con movimientos, 1=Sin movimientos</param>
        [HttpPost("Movimientos")]
        [ProducesResponseType(typeof(IEnumerable<V_PersonasDto>), 200)]
        public async Task<ActionResult<IEnumerable<V_PersonasDto>>> GetMovimientos([FromBody] FiltroBusquedaServicio filtro)
        {
            filtro ??= new();
            DynamicParameters sqlParams = new();
            // With no start date, SqlDateTime.MinValue is used because it is the lowest value a
            // SQL Server datetime accepts.
            sqlParams.Add("ini", filtro.FechaInicio?.Date ?? SqlDateTime.MinValue.Value);
            // The end date is widened to 23:59:59.997 of that day. The datetime type only stores
            // steps of about 3 ms, so .997 is its last value before midnight.
            sqlParams.Add("fin", filtro.FechaFin?.Date.AddDays(1).AddMilliseconds(-3) ?? SqlDateTime.MaxValue.Value);

            // Aux_byte 1 returns people with no activity in the range. Any other value, null
            // included, returns people with activity.
            string queryUnion = filtro.Aux_byte == 1 ? "IS NULL" : "IS NOT NULL";

            var sql = new StringBuilder();
            sql.AppendLine("SELECT A.* FROM V_Personas AS A");
            // UNION removes duplicates across the five sources, so the left join yields at most
            // one row per person.
            sql.AppendLine("LEFT OUTER JOIN (");
            sql.AppendLine("    SELECT DISTINCT Codigo_persona FROM V_Movimientos WHERE Fecha_hora >= @ini AND Fecha_hora <= @fin");
            sql.AppendLine("    UNION SELECT DISTINCT Codigo_cliente AS Codigo_persona FROM Facturas_venta WHERE Fecha_hora >= @ini AND Fecha_hora <= @fin");
            sql.AppendLine("    UNION SELECT DISTINCT Codigo_persona FROM Fac_compra WHERE Fecha_hora >= @ini AND Fecha_hora <= @fin");
            sql.AppendLine("    UNION SELECT DISTINCT Codigo_cliente AS Codigo_persona FROM Ped_venta WHERE Fecha_hora >= @ini AND Fecha_hora <= @fin");
            sql.AppendLine("    UNION SELECT DISTINCT Codigo_persona FROM Ped_compra WHERE Fecha_hora >= @ini AND Fecha_hora <= @fin");
            sql.AppendLine(") AS M ON A.Codigo = M.Codigo_persona");
            sql.AppendLine($"WHERE M.Codigo_persona {queryUnion}");
            // Called after the WHERE line and before ORDER BY, in the same order GetSqlFiltro uses
            // after its WHERE 1=1.
            PersonasGridFiltroSql.AppendFiltroTipoYRepresentante(sql, sqlParams, filtro, "A", "Codigo");
            sql.AppendLine("ORDER BY A.Codigo");

            var resultado = await dapper.QueryAsync<V_PersonasDto>(sql.ToString(), sqlParams, commandTimeout: 300);
            return Ok(resultado);
        }

        /// <summary>
        /// A partir de un filtro devuelve un texto para usar en una sentencia sql y los parámetros sql
        /// </summary>
        /// <param name="filtro">Filtro para aplicarle</param>
        private static (string sqlFiltro, DynamicParameters sqlParams) GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            filtro ??= new();
            // WHERE 1=1 keeps the text valid when neither helper adds a condition.
            StringBuilder sql = new("WHERE 1=1");
            DynamicParameters sqlParams = new();

            PersonasGridFiltroSql.AppendFiltroTexto(sql, sqlParams, filtro.SqlAnd,
                "P.Codigo", "P.Codigo_secundario", "P.Razon_social", "P.Nombre",
                "P.Apellido1", "P.Apellido2", "P.Identificacion", "P.Telefono_particular", "P.Movil", "P.Email1");
            PersonasGridFiltroSql.AppendFiltroTipoYRepresentante(sql, sqlParams, filtro, "P", "Codigo");

            return (sql.ToString(), sqlParams);
        }
    }
}
