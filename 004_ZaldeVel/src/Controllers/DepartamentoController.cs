/*
 * Exposes an authorized API controller at api/Departamento whose actions come from the generic
 * base.
 */
using Microsoft.AspNetCore.Authorization;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class DepartamentoController : BasesControladors<DepartamentosDto, Departamentos>
    {
        /// <summary>
        /// Only one name, Departamentos, is passed here, with no view type.
        /// </summary>
        public DepartamentoController(SolrelorDbContext context,AutoMapper. IMapper mapper) : base(context, mapper, "Departamentos")
        {
        }
    }
}
