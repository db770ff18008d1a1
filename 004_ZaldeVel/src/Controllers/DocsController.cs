/*
 * Declares an authorized API controller, routed under "api/" plus the controller name, as one part
 * of a partial class. Its constructor receives a database context, a mapper and two DM services,
 * and keeps them in read-only fields for the class's other parts.
 */
using SolrelorNetCoreDataDTOs;
using SolrelorNetCoreDataDTOs.Vista;
using SolrelorNetCoreFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DM;
using ZaldeVel.Models;
using AutoMapper;
using DevExpress.XtraReports.UI;
using FirmaXadesNetCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using QRCoder;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public partial class DocsController : ControllerBase
    {

        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DM.DMDocs DMDocs;
        private readonly DM.DMs DMs;
        private readonly DbConnection dapperConn;
        public DocsController(SolrelorDbContext context, IMapper mapper, DMDocs dmDocs, DMs dMs)
        {
            _context = context;
            this.mapper = mapper;
            DMDocs = dmDocs;
            // The connection comes from the context rather than being injected, so raw queries
            // share the context's connection and its lifetime.
            dapperConn = context.Database.GetDbConnection();
            DMs = dMs;
        }


    }

  
}
