/*
 * Serves an authorized API controller at api/DenomOrigenAcciones that inherits generic behaviour
 * for Denom_origen_acciones. It adds one read endpoint that queries the V_Denom_origen_acciones
 * view with Dapper.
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
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class DenomOrigenAccionesController : BasesControladors<Denom_origen_accionesDto, Denom_origen_acciones>
    {
        private readonly DbConnection _dapper;
        public DenomOrigenAccionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Denom_origen_acciones))
        {
            // Dapper reuses the EF context's connection. If that connection is closed, Dapper
            // opens and closes it around each query.
            _dapper = context.Database.GetDbConnection();
        }


        [HttpGet("view/ByDo/{codigoDo}")]
        public async Task<ActionResult<IEnumerable<V_Denom_origen_accionesDto>>> GetAccionesByDo(short codigoDo)
        {
            // The code is a bound parameter, so only rows with that Fk_Do and a null Fecha_baja
            // are returned. An unmatched code yields an empty list with 200.
            var DenomOrigenAccionesDtos = await _dapper.QueryAsync<V_Denom_origen_accionesDto>(
                            $"SELECT * FROM V_Denom_origen_acciones WHERE Fk_Do = @CodigoDo " +
                            $"AND Fecha_baja IS NULL",
                            new { CodigoDo = codigoDo });

            return Ok(DenomOrigenAccionesDtos);
        }
    }
}
