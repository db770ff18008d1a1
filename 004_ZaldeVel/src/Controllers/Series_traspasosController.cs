/*
 * Exposes Series_traspasos at api/Series_traspasos, taking the path from the class name and all
 * behaviour from the generic base controller.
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
    public class Series_traspasosController : bases.BasesControladors<Series_traspasosDto, Series_traspasos>
    {
        /// <summary>
        /// Dependencies come from injection.
        /// </summary>
        public Series_traspasosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_traspasos")
        {

        }
    }
}
