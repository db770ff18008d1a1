/*
 * Serves Series_hojas_carga through the actions inherited from the generic base controller,
 * parameterised by its DTO and data model types.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Unauthenticated callers are refused unless an action opts out.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Series_hojas_cargaController : bases.BasesControladors<Series_hojas_cargaDto, Series_hojas_carga>
    {
        public Series_hojas_cargaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_hojas_carga")
        {

        }
    }
}
