using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Route resolves to api/Series_solsavik from the class name, so renaming the class changes the
    /// URL clients depend on.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Series_solsavikController : bases.BasesControladors<Series_solsavikDto, Series_solsavik>
    {
        public Series_solsavikController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_solsavik")
        {

        }
    }
}
