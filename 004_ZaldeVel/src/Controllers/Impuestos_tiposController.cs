/*
 * Exposes Impuestos_tipos records through an authenticated API controller that only binds the
 * generic base to Impuestos_tiposDto and Impuestos_tipos.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.Design;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Impuestos_tiposController : BasesControladors< Impuestos_tiposDto, Impuestos_tipos >
    {
        /// <summary>
        /// Passes the context and mapper straight to the base together with the name string; the
        /// body adds nothing.
        /// </summary>
        public Impuestos_tiposController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Impuestos_tipos")
        {
        }
    }
}
