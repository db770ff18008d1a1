/*
 * Serves Objetos_temporales records, with the shared operations coming from BasesControladors and
 * one extra filtered query. GetByObjFiltro builds SQL from whichever of Terminal, Nombre_pc and
 * SerieTipoDoc the body sets. It runs the query through Dapper on feq and returns the matching
 * rows as DTOs. Any failure, including a missing filter body, comes back as 400 with the exception
 * message.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using AutoMapper;
using Dapper;
using BelteFen;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class Objetos_temporalesController : BasesControladors<Objetos_temporalesDto, Objetos_temporales>
    {
        public Objetos_temporalesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Objetos_temporales")
        {

        }


       [HttpPost("GetByObjFiltro")]
        public async Task<ActionResult<IEnumerable<Objetos_temporalesDto>>> GetByObjFiltro([FromBody] Objetos_temporalesDto filtro)
        {
            try
            {
                // WHERE 1=1 lets every optional condition begin with AND, and with no filter set
                // the whole table comes back. For example, setting Terminal and Nombre_pc gives
                // "... WHERE 1=1 AND Terminal = @Terminal AND Nombre_pc = @Nombre_pc".
                var sql = new StringBuilder("SELECT * FROM Objetos_temporales WHERE 1=1");
                var parameters = new DynamicParameters();

                if (filtro.Terminal != null)
                {
                    sql.Append(" AND Terminal = @Terminal");
                    parameters.Add("Terminal", filtro.Terminal.Value);
                }
                // A blank or whitespace-only string counts as no filter, not as a match on empty
                // text.
                if (!string.IsNullOrWhiteSpace(filtro.Nombre_pc))
                {
                    sql.Append(" AND Nombre_pc = @Nombre_pc");
                    parameters.Add("Nombre_pc", filtro.Nombre_pc);
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieTipoDoc))
                {
                    sql.Append(" AND SerieTipoDoc = @SerieTipoDoc");
                    parameters.Add("SerieTipoDoc", filtro.SerieTipoDoc);
                }



                // Values are bound as Dapper parameters, never spliced into the SQL text, and the
                // command may run for up to 300 seconds.
                var result = await feq.QueryAsync<Objetos_temporalesDto>(sql.ToString(), parameters, commandTimeout: 300);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
    }
}
