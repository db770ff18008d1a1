/*
 * Serves person bank account records through the base controller and adds a bulk lookup by account
 * code. The lookup runs raw SQL with Dapper on the context's own connection. It joins each account
 * to its bank entity so the BIC comes back alongside the account fields.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Dapper;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Personas_cuentasController : BasesControladors<Personas_cuentasDto, Personas_cuentas>
    {
        public Personas_cuentasController (SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_cuentas")
        {
        }

        [HttpPost("GetByIds")]
        public async Task<ActionResult<IEnumerable<Personas_cuentasDto>>> GetByIds([FromBody] List<long> ids)
        {
            // A null or empty list gives an empty 200 without querying the database.
            if (ids == null || !ids.Any())
            {
                return Ok(Enumerable.Empty<Personas_cuentasDto>());
            }

            // The LEFT JOIN keeps accounts with no matching bank, leaving Entidad_Bic null. Dapper
            // expands IN @Ids into one parameter per id, so [3, 7] becomes two parameters. A
            // duplicated id still matches its row once.
            var sqlQuery = @"SELECT pc.*, eb.Bic AS Entidad_Bic
                        FROM Personas_cuentas pc
                        LEFT JOIN Entidades_bancarias eb ON pc.Entidad = eb.Codigo
                        WHERE pc.Codigo IN @Ids";

            // The connection belongs to the context. Dapper opens it if it is closed and closes it
            // again afterwards.
            var dbConnection = context.Database.GetDbConnection ();

            var result = await dbConnection.QueryAsync<Personas_cuentasDto>(
                sqlQuery,
                new { Ids = ids });

            var resultList = result.ToList();

            return Ok(resultList);
        }
    }
}
