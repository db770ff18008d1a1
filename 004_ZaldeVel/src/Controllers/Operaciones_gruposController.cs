/*
 * Serves the generic base controller's endpoints for Operaciones_grupos under
 * api/Operaciones_grupos, adding nothing of its own.
 */
using ZaldeVel.bases;
using BelteFen;
using ZaldeVel.DataModels;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class Operaciones_gruposController : BasesControladors<Operaciones_gruposDto, Operaciones_grupos>
    {
        public Operaciones_gruposController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Operaciones_grupos")
        {
            
        }
    }
}
