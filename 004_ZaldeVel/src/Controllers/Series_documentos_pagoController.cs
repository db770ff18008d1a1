/*
 * Publishes Series_documentos_pago at api/Series_documentos_pago, and all of its behaviour comes
 * from the generic base controller.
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
    /// The class-level [Authorize] requires an authenticated caller for every inherited action that
    /// does not opt out.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Series_documentos_pagoController : bases.BasesControladors<Series_documentos_pagoDto, Series_documentos_pago>
    {
        public Series_documentos_pagoController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_documentos_pago")
        {

        }
    }
}
