/*
 * Exposes person–company records through the generic base controller. It adds one endpoint that
 * resolves the sales payment method for a person within a company and hands that decision to
 * DMFormasPago.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador de DM Personas_empresas
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class PersonasEmpresasController : BasesControladors<Personas_empresasDto, Personas_empresas,V_PersonasEmpresasDto>
    {
        private readonly DMFormasPago _dmFormasPago;
        public PersonasEmpresasController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_empresas", "V_PersonasEmpresas")
        {
            // This is built once per controller instance on the same context instance the base
            // receives.
            _dmFormasPago = new DMFormasPago(context);
        }

        /// <summary>
        /// Resuelve la forma de pago de venta al cliente 
        /// </summary>
        /// <param name="fkPersona"></param>
        /// <param name="fkEmpresa"></param>
        /// <returns></returns>
        [HttpGet("ResolverFormaPagoVenta/{fkEmpresa}")]
        public ActionResult<int?> ResolverFormaPagoVenta([FromQuery]string fkPersona, int fkEmpresa)
        {
            
            // fkEmpresa comes from the route and fkPersona from the query string. Whatever
            // DMFormasPago returns, null included, is wrapped in Ok as is.
            return Ok(_dmFormasPago.ResolverFormaPagoVenta(fkPersona, fkEmpresa));
        }
    }

}
