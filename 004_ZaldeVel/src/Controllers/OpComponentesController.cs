/*
 * Adds to the shared BasesControladors operations for Op_Componentes a lookup of every component
 * row belonging to one production order. It does this with a Dapper query over the EF Core
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using ZaldeVel.DataContext;
using BelteFen;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using Dapper;
using AutoMapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class OpComponentesController : BasesControladors<Op_ComponentesDto, Op_Componentes>
    {
        private readonly DbConnection dapper;
        public OpComponentesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Op_Componentes")
        {
            // Reuses the EF Core context's own connection for Dapper, which opens it for the query
            // if it is closed.
            dapper = context.Database.GetDbConnection();
        }

        

        [HttpGet("GetByOp")]
        public async Task<ActionResult<IEnumerable<Op_ComponentesDto>>> GetByOp(Guid fk_op)
        {
            var query = "SELECT * FROM Op_Componentes WHERE Fk_op = @fk_op";
            // The anonymous object's fk_op property binds to @fk_op. There is no try/catch, so a
            // failing query propagates out of the action.
            var result = await dapper.QueryAsync<Op_ComponentesDto>(query, new { fk_op });
            return Ok(result);
        }
    }
}
