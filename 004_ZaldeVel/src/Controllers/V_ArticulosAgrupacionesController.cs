/*
 * Exposes the V_ArticulosAgrupaciones view through the shared BasesControladors base, which
 * receives the context, the mapper and the names Articulos and V_ArticulosAgrupaciones; the class
 * adds no endpoints of its own and requires an authenticated caller.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData.Edm;
using System.Linq.Expressions;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class V_ArticulosAgrupacionesController : BasesControladors<ArticulosDto, Articulos, V_ArticulosAgrupacionesDto>
    {
        public V_ArticulosAgrupacionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Articulos", "V_ArticulosAgrupaciones")
        {
        }
    }
}
