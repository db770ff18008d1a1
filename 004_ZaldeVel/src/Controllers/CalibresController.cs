/*
 * Authorized REST controller for the Calibres table; all of its endpoints come from
 * BasesControladors, configured with that table name.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.DataContext;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class CalibresController : BasesControladors<CalibresDto, Calibres>
    {
        public CalibresController(SolrelorDbContext context, IMapper mapper): base(context, mapper, "Calibres")
        {
        }
    }

}
