/*
 * Reads worker history from the V_OperariosHistorico view with Dapper over the context's database
 * connection, either as a whole list or as the single row with a given Id.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using BelteFen;
using Dapper;
using BelteFen.bases;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using SolrelorNetCoreFunciones.Funciones;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class OperariosHIstoricoController : ControllerBase
    {
        private readonly DbConnection dapper;

        public OperariosHIstoricoController(SolrelorDbContext context)
        {
            // The connection belongs to the context; Dapper opens it for each query when it is
            // closed and closes it again afterwards.
            dapper = context.Database.GetDbConnection();
        }
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_OperariosHistoricoDto>>> GetAll()
        {
            if (dapper == null)
                return BadRequest();
            var lopera = await dapper.QueryAsync<V_OperariosHistoricoDto>("select * from V_OperariosHistorico;");
            return Ok(lopera);
        }

        /// <summary>
        /// The route value must parse as a Guid and is compared with the view's Id column; when no
        /// row matches, QueryFirstOrDefaultAsync yields null and the action answers 404.
        /// </summary>
        [HttpGet("{codigo}")]
        public async Task<ActionResult<V_OperariosHistoricoDto>> GetOperarioHistorico(Guid codigo)
        {
            if (dapper == null)
                return BadRequest();
            var Operario = await dapper.QueryFirstOrDefaultAsync<V_OperariosHistoricoDto>("select * from V_OperariosHistorico where Id = @codigo;", new { codigo });
            if (Operario == default(V_OperariosHistoricoDto))
                return NotFound();
            return Ok(Operario);
        }
    }
}
