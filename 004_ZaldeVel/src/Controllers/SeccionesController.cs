/*
 * Authenticated API controller for Secciones. It inherits the generic endpoints from
 * BasesControladors and adds one Dapper query over Alb_liq that lists the sections with at least
 * one albarán in a given campaign.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

using AutoMapper;

using Dapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class SeccionesController : BasesControladors<SeccionesDto, Secciones>
{
    public SeccionesController(SolrelorDbContext context, IMapper mapper)
        : base(context, mapper, "Secciones")
    {
    }

    [HttpGet("GetSeccionesConAlbaranesEnCampaña/{campaña}")]
    public async Task<ActionResult<List<int>>> GetSeccionesConAlbaranesEnCampaña(int campaña)
    {
        if (this.feq == null || this.feq == null) return BadRequest();
        // DISTINCT returns each Fk_seccion once. For example, rows in sections 2, 2 and 5 give [2,
        // 5]. A campaign with no rows gives an empty list and 200.
        var sql = "SELECT DISTINCT Fk_seccion FROM Alb_liq WHERE Fk_campaña = @campaña;";
        var result = await this.feq.QueryAsync<int>(sql, new { campaña });

        var dtos = result?.ToList();
        if (dtos == null || dtos == null) return NotFound();
        return Ok(dtos.ToList());
    }
}
