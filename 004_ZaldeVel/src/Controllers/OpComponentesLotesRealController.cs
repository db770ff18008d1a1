/*
 * Controller for Op_componentes_lotes_real that inherits the common operations from
 * BasesControladors. It adds GetByOp, which uses Dapper on the EF Core connection to fetch all
 * rows for one order key.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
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
    public class OpComponentesLotesRealController : BasesControladors<Op_componentes_lotes_realDto, Op_componentes_lotes_real>
    {
        private readonly DbConnection dapper;
        public OpComponentesLotesRealController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Op_componentes_lotes_real")
        {
            // The connection belongs to the context, so queries here share it with any EF Core
            // work on the same request.
            dapper = context.Database.GetDbConnection();
        }

        

        [HttpGet("GetByOp")]
        public async Task<ActionResult<IEnumerable<Op_componentes_lotes_realDto>>> GetByOp(Guid fk_op)
        {
            var query = "SELECT * FROM Op_componentes_lotes_real WHERE Fk_op = @fk_op";
            // The Guid from the query string binds to @fk_op through the anonymous object. No
            // match returns an empty list with 200, and database errors are left to propagate.
            var result = await dapper.QueryAsync<Op_componentes_lotes_realDto>(query, new { fk_op });
            return Ok(result);
        }
    }
}
