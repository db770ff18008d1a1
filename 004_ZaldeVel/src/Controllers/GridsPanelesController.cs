/*
 * Serves grid panel configurations per application over HTTP: a GET reads the rows a user can see,
 * a PUT inserts or updates one row, and a DELETE removes one by key. All three work on the
 * GridsPaneles set of the injected BeldeDexDbContext. AutoMapper converts between GridsPaneles
 * entities and GridsPanelesDto in both directions. Save and Delete turn any exception into a 400
 * whose body is the exception text.
 */
using BelteFen;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.BeldeDexDataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class GridsPanelesController : Controller
    {
        private readonly BeldeDexDbContext _context;
        private readonly IMapper _mapper;

        public GridsPanelesController(BeldeDexDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<GridsPanelesDto>>> GetConfiguracionesGridPanel([FromQuery] string nombre_aplicacion, [FromQuery] string id_usuario)
        {
            // If either value is missing or empty, no query runs and the response is 200 with an
            // empty list.
            if (string.IsNullOrEmpty(nombre_aplicacion) || string.IsNullOrEmpty(id_usuario)) return Ok(Enumerable.Empty<GridsPanelesDto>());

            // A row is returned when it belongs to the application and is either marked Global or
            // owned by this user; ProjectTo builds the SELECT from the mapping.
            var data = await _context.GridsPaneles
             .Where(x => x.Aplicacion == nombre_aplicacion &&
                  (x.Global == true || x.Id_usuario == id_usuario))
             .ProjectTo<GridsPanelesDto>(_mapper.ConfigurationProvider)
             .ToListAsync();

            return Ok(data);
        }

        [HttpPut]
        public async Task<ActionResult<GridsPanelesDto>> Save([FromBody] GridsPanelesDto dto)
        {
            try
            {
                GridsPaneles entity;

                // Id 0 marks a new row, mapped into a fresh entity and added; any other Id must
                // already exist or the call returns 404.
                if (dto.Id == 0)
                {
                    entity = _mapper.Map<GridsPaneles>(dto);
                    _context.GridsPaneles.Add(entity);
                }
                else
                {
                    entity = await _context.GridsPaneles.FirstOrDefaultAsync(x => x.Id == dto.Id);

                    if (entity == null)
                        return NotFound();

                    // Mapping onto the tracked entity lets the change tracker see the changed
                    // columns for the save below.
                    _mapper.Map(dto, entity);
                }

                await _context.SaveChangesAsync();
                // Mapping back after the save returns the row as stored, including any key the
                // database generated on insert.
                return Ok(_mapper.Map<GridsPanelesDto>(entity));
            }
            catch (Exception ex)
            {
                // The inner message is appended because a wrapped failure often holds the detail.
                string retorno = ex.InnerException != null ? (ex.Message + " " + ex.InnerException.Message) : ex.Message;
                return BadRequest(retorno);
            }
        }

        [HttpDelete("ByCodigo")]
        public async Task<ActionResult> Delete([FromQuery] long id)
        {
            try
            {
                // Remove needs the loaded, tracked entity; an unknown id returns 404.
                var dto = await _context.GridsPaneles.FirstOrDefaultAsync(x => x.Id == id);
                if (dto == null) { return NotFound(); }

                _context.GridsPaneles.Remove(dto);
                await _context.SaveChangesAsync();
                return Ok();
            }
            catch (Exception ex)
            {
                string retorno = ex.InnerException != null ? (ex.Message + " " + ex.InnerException.Message) : ex.Message;
                return BadRequest(retorno);
            }
        }


    }
}
