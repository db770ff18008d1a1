/*
 * Authorized REST controller for the Campos_usuario_opciones table; it declares no actions of its
 * own, so everything it serves comes from BasesControladors set up with that name.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class CamposUsuarioOpcionesController : BasesControladors<Campos_usuario_opcionesDto, Campos_usuario_opciones>
    {
        public CamposUsuarioOpcionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Campos_usuario_opciones")
        {
        }
    }
}
