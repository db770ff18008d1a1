/*
 * Exposes the V_Op_pendientes view as V_Op_pendientesDto under api/V_Op_pendientes for
 * authenticated users. All behaviour comes from BasesControladorsView, which receives the context
 * and the view name.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Formatter.Serialization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using ZaldeVel.bases;
using AutoMapper;
using BelteFen;
using Renci.SshNet;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class V_Op_pendientesController : BasesControladorsView<V_Op_pendientesDto>
    {

        /// <summary>
        /// The view name passed here is what the base class uses to identify which view to read.
        /// </summary>
        public V_Op_pendientesController(SolrelorDbContext context, IMapper mapper)
            : base(context,"V_Op_pendientes")
        {
          
        }
    }
}
