/*
 * Returns every article that has group links, with its linked group codes and group descriptions
 * each joined into one text. Dapper runs the query on the EF context's own database connection.
 */
using BelteFen;
using ZaldeVel.DataContext;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ArticulosGruposConcatenadosController : ControllerBase
    {
        private readonly AgrocoopDbContext _context;
        /// <summary>
        /// This connection belongs to the EF context, so it shares that context's lifetime and
        /// connection settings.
        /// </summary>
        private readonly DbConnection dapperConn;

        public ArticulosGruposConcatenadosController(AgrocoopDbContext context)
        {
            _context = context;
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpGet]
        public ActionResult<IEnumerable<ArticulosGruposConcatenadosDto>> GetArticulosGruposConcatenados()
        {
            if (_context == null)
            {
                return NotFound();
            }

            // One row per distinct Codigo_articulo in Articulos_agrupaciones. Each FOR XML
            // PATH('') subquery joins the article's groups, ordered by group code, as ",[x]"
            // pieces, and STUFF removes the first character, the leading comma. For example,
            // groups 3 and 7 become "[3],[7]". The second column builds the same list from
            // Articulos_grupos descriptions through a left join, so its order matches the codes.
            String sql = @"SELECT t0.Codigo_articulo as Codigo
                             , STUFF((
                               SELECT  ',[' + cast(t1.Codigo_grupo as nvarchar) + ']'
                                 FROM Articulos_agrupaciones t1
                                WHERE t1.Codigo_articulo = t0.Codigo_articulo
                                ORDER BY t1.Codigo_grupo
                                  FOR XML PATH('')), 1, LEN(','), '') AS GruposArticulo
                              , STUFF((
                               SELECT  ',[' + cast(PG.Descripcion as nvarchar) + ']'
                                 FROM Articulos_agrupaciones t1 LEFT OUTER JOIN Articulos_grupos PG ON t1.Codigo_grupo=PG.Codigo
                                WHERE t1.Codigo_articulo = t0.Codigo_articulo
                                ORDER BY t1.Codigo_grupo
                                  FOR XML PATH('')), 1, LEN(','), '') AS NombresGruposArticulos
                          FROM Articulos_agrupaciones t0
                         GROUP BY t0.Codigo_articulo";

            // Dapper maps the aliases Codigo, GruposArticulo and NombresGruposArticulos onto the
            // DTO's properties by name.
            var entities = dapperConn.Query<ArticulosGruposConcatenadosDto>(sql).ToList();

            return Ok(entities);
        }
    }
}
