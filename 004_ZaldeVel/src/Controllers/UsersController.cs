/*
 * Serves Users records through the inherited BasesControladors actions and adds a lookup by the
 * Usuario_beldedex column. The constructor takes the context's underlying connection so that this
 * lookup can run Dapper SQL on it.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class UsersController : BasesControladors<UsersDto, Users>
    {
        private readonly DbConnection? dapper;
        public UsersController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Users")
        {
            // GetDbConnection returns the context's connection without opening it. Dapper opens a
            // closed connection for the query and closes it again afterwards.
            dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetByUsuarioBeldeDex")]
        public async Task<ActionResult<UsersDto>> GetByUsuarioBeldeDex([FromQuery] string codigo)
        {
            if (dapper == null || dapper is null)
            {
                return BadRequest();
            }
            // Only the first user whose Usuario_beldedex matches is returned; the code is sent as
            // a parameter, not concatenated.
            var dto = await dapper.QueryFirstOrDefaultAsync<UsersDto>("select * from Users where Usuario_beldedex = @codigo;", new { codigo });

            if (dto == null || dto is null)
            {
                // Returns a 404 with no body when no user has that code.
                return NotFound();
            }
            return Ok(dto);
        }
    }
}
