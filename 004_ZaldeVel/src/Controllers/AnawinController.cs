/*
 * Exposes POST endpoints that return rows from the V_AnaWin_Fitosanitaris view for a date range,
 * optionally narrowed to a set of categories. Callers are checked by comparing the username and
 * password in the request body with the Us_anawin/Pw_anawin values of the parameters record, since
 * the class has no [Authorize] attribute. The main endpoint then stamps Fecha_exp_anawin with the
 * server time on the Alb_venta and Facturas_simpl_cabecera rows it returned. The test endpoint
 * runs the same query without stamping, and reset_data clears that column in both tables. Reads go
 * through Dapper and the stamping updates through EF, both on the DbContext's own connection.
 */
using System.Data;
using BelteFen;
using ZaldeVel.DataContext;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Timeouts;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http;
using Microsoft.IdentityModel.Tokens;
using NLog;

namespace ZaldeVel.Controllers;

[ApiController]
[Route("api/[controller]")]
public class AnawinController : ControllerBase
{
    private readonly SolrelorDbContext context;
    private readonly IMapper mapper;
    /// <summary>
    /// Connection of the injected DbContext, not opened here; Dapper opens a closed connection for
    /// each call and closes it again.
    /// </summary>
    private readonly System.Data.Common.DbConnection dapper_conn;
    public AnawinController(SolrelorDbContext context, IMapper mapper)
    {
        this.context = context;
        this.mapper = mapper;
        this.dapper_conn = context.Database.GetDbConnection();
    }
    [HttpPost("fitosanitaris")]
    public async Task<ActionResult<IEnumerable<V_AnaWin_FitosanitarisDto>>> anawin_fitosanitaris_post(InputAnawinFitosanitaris input)
    {
        // Both stored credentials must be non-empty, so an unconfigured pair is never matched by
        // an empty username and password.
        var param = context.GetParametrosAsNoTracking();
        if (string.IsNullOrEmpty(param.Pw_anawin) || string.IsNullOrEmpty(param.Us_anawin))
        {
            return Unauthorized();
        }   
        if (param.Pw_anawin != input.password || param.Us_anawin != input.username)
        {
            return Unauthorized();
        }
        // A DateTime left at its default (year 1) means the field was missing from the body, so
        // both bounds are required.
        if (input.desde_data == default || input.fins_data == default)
        {
            return BadRequest("La data inicial i final");
        }
        var whereCategories = "";
        // Dapper expands "in @categories" into one parameter per list element; with an empty list
        // the clause is left out and every category is returned.
        if (input.categories.Any())
        {
            whereCategories = "and Categoria in @categories";
        }
        // The date bounds are built by the Funciones helpers and written into the SQL text, while
        // categories travel as parameters; the view can be slow, hence the 120 second timeout.
        var resultado = await this.dapper_conn.QueryAsync<V_AnaWin_FitosanitarisDto>($$"""
            select * from V_AnaWin_Fitosanitaris 
            where ((Data_moviment between {{Funciones.DTSqlServerHoraMin(input.desde_data)}} and {{Funciones.DTSqlServerHoraMax(input.fins_data)}}) 
            ) {{whereCategories}};
            """, new { categories = input.categories }, commandTimeout: 120);
        var response = resultado.ToList();
        if (response.Count > 0)
        {
            // Rows of type AV are delivery notes (Alb_venta) and FS simplified invoices; a HashSet
            // drops repeated Ids, so three lines of Id 7 give one "7".
            var albarans_simpl = response.Where(e => e.Tipus_document == "AV").Select(e => e.Id.ToString()).ToHashSet().ToList();
            var factures_simpl = response.Where(e => e.Tipus_document == "FS").Select(e => e.Id.ToString()).ToHashSet().ToList();
            if (albarans_simpl.Any())
            {
                // Only documents actually returned in this response are marked as exported, and
                // only after the read has completed.
                await context.Database.ExecuteSqlRawAsync($"update Alb_venta set Fecha_exp_anawin = SYSDATETIME() where Id in {Funciones.GetAggregateListSql(albarans_simpl, true, false)};");
            }
            if (factures_simpl.Any())
            {
                await context.Database.ExecuteSqlRawAsync($"update Facturas_simpl_cabecera set Fecha_exp_anawin = SYSDATETIME() where Id in {Funciones.GetAggregateListSql(factures_simpl, true, false)};");
            }
        }
        // If a stamping update throws, the exception propagates and the rows already read are not
        // returned.
        return Ok(mapper.Map<IEnumerable<V_AnaWin_FitosanitarisDto>>(response));
    }

    /// <summary>
    /// Same credential check and query as the main endpoint, but no Fecha_exp_anawin update, so it
    /// can be repeated without changing export marks.
    /// </summary>
    [HttpPost("fitosanitaris_test")]
    public async Task<ActionResult<IEnumerable<V_AnaWin_FitosanitarisDto>>> anawin_fitosanitaris_post_test(InputAnawinFitosanitaris input)
    {
        var param = context.GetParametrosAsNoTracking();
        if (string.IsNullOrEmpty(param.Pw_anawin) || string.IsNullOrEmpty(param.Us_anawin))
        {
            return Unauthorized();
        }   
        if (param.Pw_anawin != input.password || param.Us_anawin != input.username)
        {
            return Unauthorized();
        }
        if (input.desde_data == default || input.fins_data == default)
        {
            return BadRequest("La data inicial i final");
        }
        var whereCategories = "";
        if (input.categories.Any())
        {
            whereCategories = "and Categoria in @categories";
        }
        var resultado = await this.dapper_conn.QueryAsync<V_AnaWin_FitosanitarisDto>($$"""
            select * from V_AnaWin_Fitosanitaris 
            where ((Data_moviment between {{Funciones.DTSqlServerHoraMin(input.desde_data)}} and {{Funciones.DTSqlServerHoraMax(input.fins_data)}}) 
            ) {{whereCategories}};
            """, new { categories = input.categories }, commandTimeout: 120);
        var response = resultado.ToList();

        return Ok(mapper.Map<IEnumerable<V_AnaWin_FitosanitarisDto>>(response));
    }

    /// <summary>
    /// Clears the export mark on every row of both tables; the dates and categories in the input
    /// are ignored, only the credentials are used.
    /// </summary>
    [HttpPost("reset_data")]
    public async Task<ActionResult> ResetData(InputAnawinFitosanitaris input)
    {
        var param = context.GetParametrosAsNoTracking();
        if (string.IsNullOrEmpty(param.Pw_anawin) || string.IsNullOrEmpty(param.Us_anawin))
        {
            return Unauthorized();
        }   
        if (param.Pw_anawin != input.password || param.Us_anawin != input.username)
        {
            return Unauthorized();
        }
        if (dapper_conn == null || dapper_conn == null)
        {
            return BadRequest();
        }
        await this.dapper_conn.ExecuteAsync("update Facturas_simpl_cabecera set Fecha_exp_anawin = null;");
        await this.dapper_conn.ExecuteAsync("update Alb_venta set Fecha_exp_anawin = null;");
        return Ok();
    }

    /// <summary>
    /// Drops the time part, e.g. 14:30 on a day becomes 00:00 of that day, with DateTimeKind
    /// Unspecified.
    /// </summary>
    public static DateTime NomesDiaMesAny(DateTime date)
    {
        return new DateTime(date.Year, date.Month, date.Day);
    }
}
