/*
 * Exposes Param_analisis_opciones under api/ParamAnalisisOpciones to authorized callers, passing
 * the EF context, the mapper and the table name to BasesControladors, with no actions of its own.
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
    public class ParamAnalisisOpcionesController : BasesControladors<Param_analisis_opcionesDto, Param_analisis_opciones>
    {
        public ParamAnalisisOpcionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Param_analisis_opciones")
        {

        }
    }
}
