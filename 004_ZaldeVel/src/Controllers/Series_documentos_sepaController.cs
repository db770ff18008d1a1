/*
 * Routes api/Series_documentos_sepa requests to actions inherited from the generic base
 * controller, typed by the matching DTO and data model.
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
    public class Series_documentos_sepaController : bases.BasesControladors<Series_documentos_sepaDto, Series_documentos_sepa>
    {
        /// <summary>
        /// The base receives the entity name as a string.
        /// </summary>
        public Series_documentos_sepaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_documentos_sepa")
        {

        }
    }
}
