/*
 * Exposes the Plantilla_repartos table read-only through Dapper on the EF Core context's
 * connection. One action lists every row, and the other fetches a single row by its short code.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class PlantillaRepartosController : ControllerBase
{
    private readonly DbConnection dapper;
    public PlantillaRepartosController(SolrelorDbContext context)
    {
        dapper = context.Database.GetDbConnection();
    }

    [HttpGet]
    public async Task<ActionResult<IEnumerable<Plantilla_repartosDto>>> GetAll()
    {
        if (dapper == null || dapper == null)
        {
            return BadRequest();
        }
        IEnumerable<Plantilla_repartosDto> list =
           await dapper.QueryAsync<Plantilla_repartosDto>($"select * from Plantilla_repartos;");
        return Ok(list);
    }


    [HttpGet("{codigo}")]
    public async Task<ActionResult<Plantilla_repartosDto>> GetPlantillaReparto(short codigo)
    {
        if (dapper == null || dapper == null)
        {
            return BadRequest();
        }

        // The code is interpolated into the SQL as a number rather than bound as a parameter.
        // Being typed short, a non-numeric route value fails model binding before this runs.
        Plantilla_repartosDto? p = await dapper.QueryFirstOrDefaultAsync<Plantilla_repartosDto>($"select * from Plantilla_repartos where Codigo =  {codigo};");

        // QueryFirstOrDefaultAsync yields null when no row has that code, which is reported as
        // 404.
        if (p == null || p == null)
        {
            return NotFound();
        }

        return Ok(p);
    }
}
