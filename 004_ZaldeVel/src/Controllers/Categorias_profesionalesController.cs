/*
 * Authorized REST controller for the Categorias_profesionales table; it declares no actions, so
 * all endpoints come from BasesControladors, configured with that table name.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.DataContext;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Categorias_profesionalesController : BasesControladors<Categorias_profesionalesDto, Categorias_profesionales>
    {
        public Categorias_profesionalesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Categorias_profesionales") { }
    }
}
