/*
 * Authorized REST controller for the buzon_tipo_documento table; it declares no actions of its
 * own, so every endpoint comes from BasesControladors.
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
    public class buzon_tipo_documentoController : BasesControladors<buzon_tipo_documentoDto, buzon_tipo_documento>
    {
        public buzon_tipo_documentoController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "buzon_tipo_documento")
        {
        }
    }
}
