/*
 * Reads, saves and deletes on-screen notes stored in BeldeDexDbContext, mapping between the Notas
 * entity and NotasDto with AutoMapper. The GET returns notes for one application and form that are
 * active today and belong to the user or are global. PUT inserts or updates depending on the DTO's
 * Id, and DELETE removes by Id. Save and delete errors come back as 400 with the exception text.
 */
using BelteFen;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.BeldeDexDataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador de notas.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class NotasController : Controller
    {
        private readonly BeldeDexDbContext _context;
        private readonly IMapper _mapper;

        public NotasController(BeldeDexDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<NotasDto>>> GetNotas(
            [FromQuery] string nombre_aplicacion, [FromQuery] string id_usuario, [FromQuery] string formulario)
        {
            // Any missing or empty query value yields 200 with an empty list rather than 400.
            if (string.IsNullOrEmpty(nombre_aplicacion) || string.IsNullOrEmpty(id_usuario) || string.IsNullOrEmpty(formulario))
                return Ok(Enumerable.Empty<NotasDto>());

            // Date-only value at midnight. A note qualifies when it started on or before today and
            // ends today or later, or has no end date. For example, start yesterday with no end is
            // shown, while end yesterday is hidden. Global notes match whatever id_usuario is.
            var hoy = DateTime.Today;
            var list = await _context.Notas
                .Where(n => (n.Id_usuario == id_usuario || n.Nota_Global)
                         && n.Aplicacion == nombre_aplicacion
                         && n.Formulario == formulario
                         && n.Fecha_inicio <= hoy
                         && (n.Fecha_fin >= hoy || n.Fecha_fin == null))
                .ProjectTo<NotasDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            return Ok(list);
        }

        [HttpPut]
        public async Task<ActionResult<NotasDto>> Save([FromBody] NotasDto dto)
        {
            try
            {
                Notas entity;
                // An Id of 0 marks a new note to insert. Any other Id must already exist,
                // otherwise the call returns 404.
                if (dto.Id == 0)
                {
                    entity = _mapper.Map<Notas>(dto);
                    _context.Notas.Add(entity);
                }
                else
                {
                    entity = await _context.Notas.FirstOrDefaultAsync(x => x.Id == dto.Id);
                    if (entity == null) return NotFound();
                    // Copies the DTO onto the tracked entity, so SaveChangesAsync writes the
                    // changed values as an update.
                    _mapper.Map(dto, entity);
                }

                await _context.SaveChangesAsync();
                // Mapped after saving, so a newly inserted note comes back with the key the
                // database assigned.
                return Ok(_mapper.Map<NotasDto>(entity));
            }
            catch (Exception ex)
            {
                var msg = ex.InnerException != null ? ex.Message + " " + ex.InnerException.Message : ex.Message;
                return BadRequest(msg);
            }
        }

        [HttpDelete("ByCodigo")]
        public async Task<ActionResult> Delete([FromQuery] long id)
        {
            try
            {
                var entity = await _context.Notas.FirstOrDefaultAsync(x => x.Id == id);
                if (entity == null) return NotFound();
                _context.Notas.Remove(entity);
                await _context.SaveChangesAsync();
                return Ok();
            }
            catch (Exception ex)
            {
                var msg = ex.InnerException != null ? ex.Message + " " + ex.InnerException.Message : ex.Message;
                return BadRequest(msg);
            }
        }

    }
}
