/*
 * Exposes an authorized API controller at api/MarcaV2 whose behaviour comes from the base
 * controller, typed for MarcaDto and Marca and given the database context, mapper and "Marca".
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
    public class MarcaV2Controller : BasesControladors<MarcaDto, Marca>
    {
        public MarcaV2Controller(SolrelorDbContext context, IMapper mapper): base(context, mapper, "Marca")
        {}
    }
}
