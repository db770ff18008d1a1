/*
 * Authorized REST controller for the Boletines_lin table under api/BoletinesLin; it adds no
 * actions, so every endpoint comes from BasesControladors configured with that table name.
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
    public class BoletinesLinController : BasesControladors<Boletines_linDto, Boletines_lin>
    {
        public BoletinesLinController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Boletines_lin")
        {
        }
    }
}
