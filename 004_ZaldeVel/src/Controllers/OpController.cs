/*
 * Serves reads and one update for the Op table under api/Op, and every action requires
 * authorization. The list action projects entity rows to OpDto through the AutoMapper
 * configuration. The single-record lookups run SQL through Dapper on the connection taken from the
 * same DbContext. The serie/numero lookup makes two queries: it finds the Op row first, then loads
 * that row's Op_cierres rows by its Id and attaches them to the result.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class OpController : ControllerBase
    {
        SolrelorDbContext _context;
        IMapper _mapper;
        private readonly DbConnection dapperConn;
        public OpController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
            // Dapper queries reuse the context's own connection rather than opening a separate
            // one.
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/Op
        [HttpGet]
        public async Task<ActionResult<IEnumerable<OpDto>>> Get()
        {
            List<OpDto> op = await _context.Op.ProjectTo<OpDto>(_mapper.ConfigurationProvider).ToListAsync();
            return Ok(op);

        }

        // GET: api/Op/ByCodigo?id=...
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(AlmacenesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<OpDto>> GetOp([FromQuery] string id)
        {
            if (_context.Almacenes == null)
            {
                return NotFound();
            }
            // FirstOrDefault yields null when no row has that Id, which then becomes a 404.
            OpDto? opToGet = dapperConn.Query<OpDto>("SELECT * FROM Op WHERE Id = @id", new { id }).FirstOrDefault();

            if (opToGet == null)
            {
                return NotFound();
            }

            return Ok(opToGet);
        }

        [HttpPost("GetOpBySerieNumero")]
        [ProducesResponseType(typeof(DocOpDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<DocOpDto>> GetOpBySerieNumero(SerieNumeroDTO opToGet)
        {
            if (_context == null)
            {
                return NotFound();
            }

            // The DTO's Serie is matched against the Fk_serie column together with Numero.
            DocOpDto? exists = dapperConn.Query<DocOpDto>("SELECT * FROM Op WHERE Fk_serie = @Serie AND Numero = @Numero", new { Serie = opToGet.Serie, Numero = opToGet.Numero }).FirstOrDefault();

            if (exists == null)
            {
                return NotFound();
            }
            else
            {
                // Closure rows are loaded only after the parent Op is found and are keyed by its
                // Id; an Op with no closures gets an empty list.
                List<DocOp_cierreDto> docstemporales = dapperConn.Query<DocOp_cierreDto>("SELECT * FROM Op_cierres WHERE Fk_op = @Id", new { Id = exists.Id }).ToList();
                exists.DocsOp_cierres = docstemporales;
            }
            return Ok(exists);

        }

        [HttpGet("UpdateVisibleEtiquetas/{id}/{visible}")]
        public async Task<ActionResult<bool>> UpdateVisibleEtiquetas(Guid id, bool visible)
        {
            // The flag is written as 1 or 0, so visible=true sets Visible_etiquetas to 1.
            string visibleStr = visible ? "1" : "0";
            int singularResult = _context.Database.ExecuteSqlRaw($"UPDATE Op SET Visible_etiquetas = {visibleStr} WHERE Id = '{id}'");
            // ExecuteSqlRaw returns the affected row count, so zero means no Op has that Id.
            if (singularResult == 0)
            {
                return NotFound();
            }
            return Ok(visible);
        }
    }
}
