/*
 * Exposes Formas_envio under api/FormasEnvio for authenticated callers with no endpoints of its
 * own; the constructor hands the context, mapper and the name Formas_envio to BasesControladors.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class FormasEnvioController : BasesControladors<Formas_envioDto, Formas_envio>
    {
        public FormasEnvioController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Formas_envio")
        {
        }
    }
}
