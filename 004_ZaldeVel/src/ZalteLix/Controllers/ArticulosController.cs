/*
 * Exposes article records over an authenticated REST API under api/Articulos, backed by the
 * Articulos set of the injected SolrelorDbContext. Every action reads or writes through that one
 * context and converts between the Articulos entity and DTO types with the injected AutoMapper
 * instance, so the mapping profiles decide which fields reach clients. Reads come in full,
 * filtered, short-form and paged variants. Writes follow a create, replace and delete pattern,
 * where the PUT and POST handlers fall back on the private ArticuloExists check to turn a failed
 * save into 404 or 409.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// Controller REST para gestionar Articulos.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ArticulosController : ControllerBase
    {
        /// <summary>
        /// Both dependencies arrive through dependency injection, and the context is the only data
        /// source for every action here.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        public ArticulosController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        /// <summary>
        /// Obtiene una lista de articulos
        /// </summary>
        // GET: api/Articulos
        [HttpGet]
        public async Task<ActionResult<IEnumerable<ArticulosDto>>> GetArticulos()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // The whole table is loaded into memory before mapping, so the response size grows
            // with the number of rows.
            var a = mapper.Map<IEnumerable<ArticulosDto>>(await _context.Articulos.ToListAsync());
            return Ok(a);
        }

        // GET: api/Articulos/5
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ArticulosDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<ArticulosDto>> GetArticulo(string id)
        {
            if (_context.Articulos == null)
            {
                return NotFound();
            }
            // FindAsync looks up by the entity's primary key and can return an instance the
            // context already tracks without a database round trip.
            var Articulo = await _context.Articulos.FindAsync(id);

            if (Articulo == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<ArticulosDto>(Articulo));
        }
        [HttpGet("Exist/{id}")]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<bool>> Exist(string id)
        {
            if (_context.Articulos == null)
            {
                return NotFound();
            }
            // Unlike GetArticulo, this compares Codigo explicitly and runs in the database as an
            // existence test, so no entity is loaded or tracked.
            bool response = await _context.Articulos.AnyAsync(x => x.Codigo == id);

            return Ok(response);
        }
        // PUT: api/Articulos/5
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPut("{id}")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> PutArticulo(string id, ArticulosDto Articulo)
        {
            // The route id must match the body's Codigo: for example, PUT api/Articulos/A1 with
            // Codigo "A2" returns 400 before the database is touched.
            if (id != Articulo.Codigo)
            {
                return BadRequest();
            }

            // A new entity is built from the DTO and attached as Modified, so SaveChanges writes
            // every mapped column, including any that the client left at default values.
            _context.Entry(mapper.Map<Articulos>(Articulo)).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // A concurrency failure is reported as 404 only if the row no longer exists;
                // otherwise the exception propagates.
                if (!ArticuloExists(id))
                {
                    return NotFound();
                }
                else
                {
                    throw;
                }
            }

            return NoContent();
        }

        // POST: api/Articulos
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPost]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        public async Task<ActionResult<Articulos>> PostArticulo(ArticulosDto Articulo)
        {
            if (_context.Articulos == null)
            {
                return Problem("Entity set 'SolrelorDbContext.Articulos'  is null.");
            }
 
            // The mapped entity is only tracked at this point, and nothing is inserted until
            // SaveChangesAsync runs.
            _context.Articulos.Add(mapper.Map<Articulos>(Articulo));
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // A failed save becomes 409 when a row with the same Codigo exists afterwards; any
                // other failure is rethrown.
                if (ArticuloExists(Articulo.Codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }
            // The Location header points at GetArticulo with the posted Codigo, and the body
            // echoes the DTO as received rather than the saved entity.
            return CreatedAtAction("GetArticulo", new { id = Articulo.Codigo }, Articulo);
        }

        // DELETE: api/Articulos/5
        /// <summary>
        /// Elimina un articulo
        /// </summary>
        /// <param name="id">Identificador</param>
        [HttpDelete("{id}")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> DeleteArticulo(string id)
        {
            if (_context.Articulos == null)
            {
                return NotFound();
            }
            var Articulo = await _context.Articulos.FindAsync(id);
            if (Articulo == null)
            {
                return NotFound();
            }

            // Remove only marks the tracked entity for deletion; the delete happens in the
            // following SaveChangesAsync, and any failure there propagates.
            _context.Articulos.Remove(Articulo);
            await _context.SaveChangesAsync();

            return NoContent();
        }
        /// <summary>
        /// Devulve lista de Articulos deseados por SELTEVEL
        /// </summary>
        [HttpGet("ArticulosSelteVel")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<ActionResult<IEnumerable<ArticulosShortAppDto>>> GetArticulosSelteVel()
        {
            // Only articles with Estado equal to 1 and Pedidos_web set are fetched, with the
            // filter translated to SQL; when no rows match, the response is 200 with an empty
            // list.
            var Articulos = await _context.Articulos.Where(e=>e.Estado==1 && e.Pedidos_web==true).ToListAsync();
            if (Articulos == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<IEnumerable<ArticulosShortAppDto>>(Articulos));
        }
        /// <summary>
        /// Recuperación paginada
        /// </summary>
        /// <param name="skip">Número de registros a saltar</param>
        /// <param name="batch">Número de registros a recuperar</param>
        [HttpGet("SkipBatch/{skip}/{batch}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]

        public async Task<ActionResult<IEnumerable<ArticulosDto>>> GetSkipBatch(int skip,int batch)
        {
            // Sorting by Codigo gives a fixed order, so consecutive pages do not overlap. For
            // example, skip=20 and batch=10 return the rows in positions 21 to 30 by Codigo.
            var Articulos = await _context.Articulos.OrderBy(e => e.Codigo).Skip(skip).Take(batch).ToListAsync();
            if (Articulos == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<ArticulosDto>>(Articulos));
        }

        private bool ArticuloExists(string id)
        {
            // When the set is null, the null-conditional operator yields a null bool?, which
            // GetValueOrDefault turns into false; the query runs synchronously even when called
            // from async actions.
            return (_context.Articulos?.Any(e => e.Codigo == id)).GetValueOrDefault();
        }

        [HttpGet("GetShortArticulos")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<ActionResult<IEnumerable<ArticulosShortAppDto>>> GetArticulosShort()
        {
            // Returns every article in the shorter ArticulosShortAppDto form, with no filtering.
            var articulos = await _context.Articulos.ToListAsync();
            if (articulos == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<IEnumerable<ArticulosShortAppDto>>(articulos));
        }

        /// <summary>
        /// Recupera Articulos de cosecha
        /// </summary>
        [HttpGet("Cosecha")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task<ActionResult<IEnumerable<ArticulosShortAppDto>>> GetArticulosCosecha()
        {
            // Only rows whose Articulo_cosecha_ugapp equals true are returned, mapped to the short
            // DTO form, and an empty match still gives 200.
            var Articulos = await _context.Articulos.Where(e => e.Articulo_cosecha_ugapp == true).ToListAsync();
            return Ok(mapper.Map<IEnumerable<ArticulosShortAppDto>>(Articulos));
        }

    }
}
