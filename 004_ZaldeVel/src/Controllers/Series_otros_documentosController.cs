/*
 * Makes Series_otros_documentos reachable at a route taken from the class name, relying on the
 * generic base controller for all actions.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Series_otros_documentosController : bases.BasesControladors<Series_otros_documentosDto, Series_otros_documentos>
    {
        /// <summary>
        /// The name string mirrors that route token.
        /// </summary>
        public Series_otros_documentosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_otros_documentos")
        {

        }
    }
}
