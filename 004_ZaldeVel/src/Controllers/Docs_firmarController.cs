/*
 * Serves Docs_firmar records at api/Docs_firmar to authenticated callers; the class declares no
 * actions of its own, so every endpoint comes from the generic base controller.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class Docs_firmarController : BasesControladors<Docs_firmarDto, Docs_firmar>
    {
        public Docs_firmarController(SolrelorDbContext context, IMapper mapper) : base(context, mapper,"Docs_firmar")
        {
        }
    }
}
