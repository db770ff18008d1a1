/*
 * Serves Persona_socio records at api/PersonaSocio to authenticated callers only; it passes the
 * DbContext, the mapper and the string "Persona_socio" to BasesControladors, typed with
 * Persona_socioDto, and declares no actions of its own.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class PersonaSocioController : BasesControladors<Persona_socioDto, Persona_socio>
    {
        public PersonaSocioController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Persona_socio")
        {
        }
    }
}
