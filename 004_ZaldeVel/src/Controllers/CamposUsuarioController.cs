/*
 * Authorized REST controller for the Campos_usuario table; it declares no actions of its own, so
 * everything it serves comes from BasesControladors.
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
    public class CamposUsuarioController : BasesControladors<Campos_usuarioDto, Campos_usuario>
    {
        public CamposUsuarioController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Campos_usuario")
        {
        }
    }
}
