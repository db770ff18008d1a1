namespace ZaldeVel.Controllers
{
    using BelteFen;
    using ZaldeVel.DataContext;
    using ZaldeVel.DataModels;
    using AutoMapper;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using ZaldeVel.bases;

    /// <summary>
    /// WEBApi Controles aviso
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Controles_avisoController : BasesControladors<Controles_avisoDto, Controles_aviso> { public Controles_avisoController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Controles_aviso") { } }
}
