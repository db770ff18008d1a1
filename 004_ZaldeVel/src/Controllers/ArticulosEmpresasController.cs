/*
 * Authorized API controller under api/ArticulosEmpresas whose endpoints all come from
 * BasesControladors, typed with three Articulos_empresas types.
 */
using BelteFen;
using ZaldeVel.bases;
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
    public class ArticulosEmpresasController : BasesControladors<Articulos_empresasDto, Articulos_empresas, V_ArticulosEmpresasDto>
    {
        /// <summary>
        /// Gives the base the table name plus a second name, V_ArticulosEmpresas, matching the
        /// third generic type argument.
        /// </summary>
        public ArticulosEmpresasController(AgrocoopDbContext context, IMapper mapper) : base(context, mapper, "Articulos_empresas", "V_ArticulosEmpresas") { }
    }
}
