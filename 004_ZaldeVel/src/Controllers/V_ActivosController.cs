/*
 * Exposes the V_Activos view through authorized routes under api/V_Activos, passing the view name
 * and the database context to BasesControladorsView, which supplies all endpoint behaviour for
 * V_ActivosDto.
 */
using Microsoft.AspNetCore.Authorization;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Mvc;
using Dapper;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using AutoMapper;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class V_ActivosController : BasesControladorsView<V_ActivosDto>
    {
        public V_ActivosController(SolrelorDbContext context) : base(context, "V_Activos")
        {
        }

    }
}
