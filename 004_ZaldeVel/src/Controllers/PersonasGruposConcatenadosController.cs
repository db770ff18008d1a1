/*
 * Returns one row for each person who has at least one row in Personas_agrupaciones. Each row
 * lists the codes and the descriptions of that person's groups as comma-separated bracketed lists,
 * and people with no group rows do not appear. The data comes from hand-written SQL run through
 * Dapper on the connection underlying the Entity Framework context. The public GET calls the
 * private query method and wraps its result in Ok.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PersonasGruposConcatenadosController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Dapper works on an ADO.NET connection; this one is the EF context's own connection, so
        /// both share it.
        /// </summary>
        private readonly DbConnection dapperConn;

        public PersonasGruposConcatenadosController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        /// <summary>
        /// Recupera todas las personas con los grupos a los que pertenecen. Ej:{compras Sur, comerciales Norte}
        /// </summary>
        [HttpGet()]
        public ActionResult<IEnumerable<PersonasGruposConcatenadosDto>> GetPersonasGruposConcatenados()
        {
            // Returns 404 when no context is set, before its connection is used.
            if (_context == null)
            {
                return NotFound();
            }
            // Asks for every grouped person; no code range is passed.
            IEnumerable<PersonasGruposConcatenadosDto> gruposConcatenados = PersonasGruposConcatenados_GET_ALL(null, null);
            return Ok(gruposConcatenados);
        }

        /// <summary>
        /// Recupera todos los grupos concatenados
        /// </summary>
        private IEnumerable<PersonasGruposConcatenadosDto> PersonasGruposConcatenados_GET_ALL(string codigoDesde = null!, string codigoHasta = null!)
        {
            // Rows are grouped by person, so a person in three groups
            // appears once with the full lists. STUFF strips the leading comma, so groups
            // 2 and 5 give "[2],[5]". FOR XML PATH escapes characters such as & and <.
            string stringSQL = $@"SELECT t0.Codigo_persona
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

            // Dapper opens the connection if it is closed and closes it again afterwards. It maps
            // each result column (Codigo_persona, GruposPersona, NombresGruposPersona) to the DTO
            // member with the matching name, and ToList reads all rows before returning. Both
            // subqueries order by group code, so codes and descriptions come out in matching
            // order.
            var gruposConcantenados = dapperConn.Query<PersonasGruposConcatenadosDto>(stringSQL).ToList();
            return gruposConcantenados;
       }

    }

}
