/*
 * Extends the shared BasesControladors operations for Op_componentes_lotes with GetByOp. That
 * action returns every lot row linked to a given order Guid through a parameterised Dapper query.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using BelteFen;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using Dapper;
using System.Threading.Tasks;
using AutoMapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class OpComponentesLotesController : BasesControladors<Op_componentes_lotesDto, Op_componentes_lotes>
    {
        private readonly DbConnection dapper;
        public OpComponentesLotesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Op_componentes_lotes")
        {
            // Dapper runs on the connection taken from the injected context rather than on a
            // separate one.
            dapper = context.Database.GetDbConnection();
        }

       

        [HttpGet("GetByOp")]
        public async Task<ActionResult<IEnumerable<Op_componentes_lotesDto>>> GetByOp(Guid fk_op)
        {
            var query = "SELECT * FROM Op_componentes_lotes WHERE Fk_op = @fk_op";
            // Parameter @fk_op is filled from the property of the same name. An unknown Guid
            // simply gives 200 with an empty list, and exceptions are not caught here.
            var result = await dapper.QueryAsync<Op_componentes_lotesDto>(query, new { fk_op });
            return Ok(result);
        }
    }
}
