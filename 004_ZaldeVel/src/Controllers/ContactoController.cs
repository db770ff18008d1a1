/*
 * Publishes Contacto data in two ways. An OData controller at odata/Contacto delegates to
 * BasesODataController with the context's Contacto set. A REST controller at api/Contacto works on
 * the EF Core context directly and adds paging, counts, an existence check, contacts linked to a
 * persona, and column metadata. Both map between Contacto entities and ContactoDto through
 * AutoMapper.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class ContactoODataController : BasesODataController<ContactoDto, Contacto>
    {
        public ContactoODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.Contacto) { }

        [HttpGet("Contacto")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<ContactoDto> Get()
        {
            return ODataGet();
        }

        [HttpPost("Contacto")]
        public Task<ActionResult<ContactoDto>> Create([FromBody] ContactoDto dto)
        {
            return ODataCreate(dto);
        }

        [HttpPut("Contacto")]
        public Task<ActionResult<ContactoDto>> Update([FromBody] ContactoDto dto)
        {
            return ODataUpdate(dto);
        }

        [HttpDelete("Contacto")]
        public Task<ActionResult> Delete([FromBody] ContactoDto dto)
        {
            return ODataDelete(dto);
        }
    }


    [ApiController]
    [Route("api/Contacto")]
    [Authorize]
    public class ContactoApiController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;

        public ContactoApiController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        #region Paginated methods
        [HttpGet]
        public async Task<ActionResult<IEnumerable<ContactoDto>>> Get()
        {
            var list = await _context.Contacto!.ProjectTo<ContactoDto>(_mapper.ConfigurationProvider).ToListAsync();

            // An empty table yields 404 rather than an empty list.
            if (list.Count == 0) return NotFound();

            return Ok(list);
        }

        [HttpGet("{size:int}/{n_pag:int}")]
        public async Task<ActionResult<IEnumerable<ContactoDto>>> GetPaginated(int size, int n_pag)
        {
            // Pages are numbered from 1: size 20 and n_pag 3 skip 40 rows and take rows 41 to 60.
            // Ordering by Codigo gives Skip and Take a fixed order.
            var userListDTO = await _context.Contacto!
                .OrderBy(c=>c.Codigo)
                .Skip((n_pag-1) * size )
                .Take(size)
                .ProjectTo<ContactoDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            return Ok(userListDTO);
        }

        [HttpGet("{size:int}")]
        public async Task<ActionResult<int>> GetNPages(int size)
        {
            var count = await _context.Contacto!.CountAsync();
            // Dividing as double lets a partial last page count: 45 rows with size 20 give 2.25,
            // which rounds up to 3.
            return (int)Math.Ceiling((double)count / size);
        }

        [HttpGet("exist")]
        public async Task<ActionResult<bool>> Exist()
        {
            var exists = await _context.Contacto!.AnyAsync();
            return Ok(exists);
        }

        [HttpGet("count")]
        public async Task<ActionResult<int>> Count()
        {
            var totalCount = await _context.Contacto!.CountAsync();
            return totalCount;
        }
        #endregion

        #region Create , update and delete
        [HttpPost]
        public async Task<ActionResult<ContactoDto>> Create([FromBody] ContactoDto dto)
        {
            try
            {
                var entity = _mapper.Map<Contacto>(dto);
                _context.Contacto.Add(entity);
                await _context.SaveChangesAsync();

                // The Created location is an empty string. The body is mapped after
                // SaveChangesAsync, so it includes values EF wrote back to the entity on save.
                return Created(string.Format(""), _mapper.Map<ContactoDto>(entity));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPut]
        public async Task<ActionResult> Update([FromBody] ContactoDto dto)
        {
            try
            {
                // The DTO becomes a new untracked entity. Update attaches it as modified, so all
                // its columns are written to the row with its key.
                var entityToUpdate = _mapper.Map<Contacto>(dto);

                _context.Contacto.Update(entityToUpdate);
                await _context.SaveChangesAsync();

                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpDelete]
        public async Task<ActionResult> Delete([FromBody] ContactoDto dto)
        {
            try
            {
                var entity = _mapper.Map<Contacto>(dto);

                // Remove attaches the mapped entity and deletes by its key with no prior lookup.
                // If no row matches, the save throws and the catch returns 400.
                _context.Contacto.Remove(entity);
                await _context.SaveChangesAsync();

                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion


        [HttpGet("frompersona")]
        public async Task<ActionResult<IEnumerable<ContactoDto>>> GetContactosFromPersona([FromQuery] string codigo_persona)
        {

            // Walks the Personas_contactos link rows for the given persona and follows each
            // Fk_contactoNavigation. The result holds only contacts linked to that persona and may
            // be empty.
            var llista = await _context.Personas_contactos
                            .Where(pc=> pc.Fk_persona == codigo_persona)
                            .Select(pc=> pc.Fk_contactoNavigation)
                            .ProjectTo<ContactoDto>(_mapper.ConfigurationProvider)
                            .ToListAsync();
            
            return Ok(llista);
        }

        [HttpGet("pks")]
        public ActionResult<string[]> GetPKS() { return new string[] { "Codigo" }; }

        [HttpGet("columns")]
        public ActionResult<string[]> GetColumns() { return typeof(ContactoDto).GetProperties().Select(p => p.Name).ToArray(); }

        [HttpGet("requiredColumns")]
        public ActionResult<string[]> GetRequiredColumns() { return new string[] { "Codigo" }; }
    }

}
