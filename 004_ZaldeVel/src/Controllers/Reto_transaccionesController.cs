/*
 * API controller for Reto_transacciones, open only to authenticated callers. Every endpoint is
 * inherited from BasesControladors, which is given the table name "Reto_transacciones".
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
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Reto_transaccionesController : BasesControladors<Reto_transaccionesDto, Reto_transacciones>
    {
        public Reto_transaccionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Reto_transacciones")
        {
        }
    }
}
