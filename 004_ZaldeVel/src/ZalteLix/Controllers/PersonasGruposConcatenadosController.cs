/*
 * Serves authorized callers one row per person that has group assignments, listing that person's
 * group codes and group descriptions as comma-separated bracketed strings. The GET handler
 * delegates to a private method that runs SQL through Dapper on the EF Core context's own
 * connection and maps the columns by name onto BelteFen.PersonasGruposConcatenados.
 */
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PersonasGruposConcatenadosController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// The connection beneath _context, captured once so Dapper shares it with EF Core.
        /// </summary>
        private readonly DbConnection dapperConn;

        public PersonasGruposConcatenadosController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/PersonasGruposConcatenados
        [HttpGet]
        public ActionResult<IEnumerable<BelteFen.PersonasGruposConcatenados>> GetPersonasGruposConcatenados()
        {
            if (_context == null)
            {
                return NotFound();
            }

            var datas = this.PersonasGruposConcatenados_GET_ALL();

            return Ok(datas);
        }


        #region GET ALL

        private IEnumerable<BelteFen.PersonasGruposConcatenados> PersonasGruposConcatenados_GET_ALL(string codigoDesde = null, string codigoHasta = null)
        {
            // Each FOR XML PATH('') subquery joins its rows into one string such as ",[1],[4]",
            // and STUFF removes the first LEN(',') = 1 character, leaving "[1],[4]". Both lists
            // sort by Codigo_grupo, so the nth code lines up with the nth description. Grouping on
            // t0 gives one row per person.
            var query = @"SELECT t0.Codigo_persona
                                 , STUFF((
                                   SELECT  ',[' + cast(t1.Codigo_grupo as nvarchar) + ']'
                                     FROM Personas_agrupaciones t1
                                    WHERE t1.Codigo_persona = t0.Codigo_persona
                                    ORDER BY t1.Codigo_grupo
                                      FOR XML PATH('')), 1, LEN(','), '') AS GruposPersona
		                              , STUFF((
                                   SELECT  ',[' + cast(PG.Descripcion as nvarchar) + ']'
                                     FROM Personas_agrupaciones t1 LEFT OUTER JOIN Personas_grupos PG ON t1.Codigo_grupo=PG.Codigo
                                    WHERE t1.Codigo_persona = t0.Codigo_persona
                                    ORDER BY t1.Codigo_grupo
                                      FOR XML PATH('')), 1, LEN(','), '') AS NombresGruposPersona
                              FROM Personas_agrupaciones t0
                             GROUP BY t0.Codigo_persona";

            // Dapper maps Codigo_persona, GruposPersona and NombresGruposPersona to properties by
            // name, and ToList materializes the rows before the method returns.
            var results = dapperConn.Query<BelteFen.PersonasGruposConcatenados>(sql: query).ToList();

            return results;
        }
		#endregion
	}
}
