/*
 * Exposes an authorized REST API over lot records and their four child collections (varieties,
 * vintages, handling entries and analyses), using the EF Core context for storage and AutoMapper
 * to convert between entities and DTOs. Reads are no-tracking queries, either by Guid id or by an
 * article-plus-lot code pair, and the "Full" variants also load the child collections. Creates map
 * the DTO to an entity and save it; a failed save becomes 409 when the id already exists. The full
 * update runs in a transaction that loads the existing graph and syncs each child collection by
 * Id. Delete removes the children explicitly, then the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

using ZaldeVel.DataContext;
using BelteFen;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using ZaldeVel.DataModels;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// The route resolves to api/Lotes, and [Authorize] on the class applies to every action, so
    /// each endpoint needs an authenticated caller.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class LotesController : ControllerBase
    {
        /// <summary>
        /// One context instance serves every action in the controller; PutLoteFull and DeleteLote
        /// rely on its change tracker to turn edits to loaded entities into SQL.
        /// </summary>
        private readonly SolrelorDbContext _context;
        /// <summary>
        /// Used in two ways: Map&lt;T&gt;(source) builds a new object, while Map(source,
        /// destination) copies DTO values onto an entity the context already tracks.
        /// </summary>
        private readonly IMapper mapper;

        public LotesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        #region Get

        // GET: api/Lotes/ByCodigo?id=6db15b27-a751-432a-b398-512a8c212593
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(LotesDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<LotesDto>> GetLote([FromQuery] Guid id)
        {
            // A null DbSet is answered with 404 instead of an exception.
            if (_context.Lotes == null)
            {
                return NotFound();
            }
            // AsNoTracking fits because the entity is only mapped and returned, never saved, so
            // the change tracker keeps no copy of it.
            var lote = await _context.Lotes.AsNoTracking().FirstOrDefaultAsync(x => x.Id == id);

            if (lote == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<LotesDto>(lote));
        }

		// GET: api/Lotes/Full/6db15b27-a751-432a-b398-512a8c212593
		[HttpGet("Full/{id}")]
		[ProducesResponseType(typeof(LotesFullDto), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status404NotFound)]
		public async Task<ActionResult<LotesFullDto>> GetLoteFull(Guid id)
		{
			if (_context.Lotes == null)
			{
				return NotFound();
			}
			// The four Include calls load every child collection in the same query, so that
			// LotesFullDto is mapped from the loaded children.
			var lote = await _context.Lotes.AsNoTracking()
				.Include(x => x.Lotes_variedades).Include(x => x.Lotes_añadas).Include(x => x.Lotes_manipulaciones).Include(x => x.Lotes_analisis)
				.FirstOrDefaultAsync(x => x.Id == id);

			if(lote == null)
			{
				return NotFound();
			}

			return Ok(mapper.Map<LotesFullDto>(lote));
		}

        // GET: api/Lotes/ByArticuloLote?articulo=4622000003&lote=250307-00050
        [HttpGet("ByArticuloLote")]
        [ProducesResponseType(typeof(LotesDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<LotesDto>> GetLoteByArticuloLote([FromQuery] string articulo, [FromQuery] string lote)
        {
            if (_context.Lotes == null)
            {
                return NotFound();
            }
            // Lookup by article code plus lot code, e.g. articulo=4622000003 and
            // lote=250307-00050. If several rows share the pair, FirstOrDefaultAsync returns one
            // of them with no defined order.
            var lotee = await _context.Lotes.AsNoTracking().FirstOrDefaultAsync(x => x.Fk_articulo == articulo && x.Lote == lote);

            if (lotee == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<LotesDto>(lotee));
        }

        // GET: api/Lotes/FullByArticuloLote?articulo=4622000003&lote=250307-00050
        [HttpGet("FullByArticuloLote")]
        [ProducesResponseType(typeof(LotesFullDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<LotesFullDto>> GetLoteFullByArticuloLote([FromQuery] string articulo, [FromQuery] string lote)
        {
            if (_context.Lotes == null)
            {
                return NotFound();
            }
            // Same pair lookup as GetLoteByArticuloLote, with the four child collections loaded as
            // in GetLoteFull.
            var lotee = await _context.Lotes.AsNoTracking()
                .Include(x => x.Lotes_variedades).Include(x => x.Lotes_añadas).Include(x => x.Lotes_manipulaciones).Include(x => x.Lotes_analisis)
                .FirstOrDefaultAsync(x => x.Fk_articulo == articulo && x.Lote == lote);

            if (lotee == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<LotesFullDto>(lotee));
        }

        // POST: api/Lotes/DatosByListLotes
        // Body: [{"Articulo":"4622000003","Lote":"250308-00060","Cantidad":null},{"Articulo":"4622000003","Lote":"250307-00050","Cantidad":null}]
        [HttpPost("DatosByListLotes")]
        [ProducesResponseType(typeof(List<LoteDatosDto>), StatusCodes.Status200OK)]
        public ActionResult<List<LoteDatosDto>> DatosByListLotes([FromBody] List<ArticuloLoteCantidadDTO> lista)
        {
            // A missing or empty body returns 200 with an empty list, not 400.
            if (lista == null || lista.Count == 0)
            {
                return Ok(new List<LoteDatosDto>());
            }

            // The distinct non-null article codes drive the database filter. An entry with a null
            // Articulo adds nothing here, so its pair can never match a row.
            var arts = lista.Where(x => x.Articulo != null).Select(x => x.Articulo!).Distinct().ToList();
            // Holds the exact (article, lot) pairs, with nulls turned into "", for the in-memory
            // filter below. Duplicate request entries collapse into one set element.
            var pares = new HashSet<(string Art, string Lote)>(lista.Select(x => (x.Articulo ?? "", x.Lote ?? "")));

            // Runs in two stages. The first ToList sends SQL that keeps every lot of the requested
            // articles and projects six columns; the second Where runs in memory and keeps only
            // the requested pairs. For example, with pairs (4622000003, 250308-00060) and
            // (4622000003, 250307-00050), all lots of 4622000003 are read, then only those two
            // survive. Cantidad plays no part.
            var ret = _context.Lotes.AsNoTracking()
                .Where(l => arts.Contains(l.Fk_articulo))
                .Select(l => new LoteDatosDto
                {
                    Fk_articulo = l.Fk_articulo,
                    Lote = l.Lote,
                    Fecha_caducidad = l.Fecha_caducidad,
                    Fecha_consumo_preferente = l.Fecha_consumo_preferente,
                    Añada = l.Añada,
                    Fk_do_cualificacion = l.Fk_do_cualificacion
                })
                .ToList()
                .Where(d => pares.Contains((d.Fk_articulo ?? "", d.Lote ?? "")))
                .ToList();

            return Ok(ret);
        }

        // POST: api/Lotes/Buscar
        [HttpPost("Buscar")]
        [ProducesResponseType(typeof(List<LineaLoteGenerica>), StatusCodes.Status200OK)]
        public ActionResult<List<LineaLoteGenerica>> Buscar([FromBody] BuscarLotesParams p)
        {
            // A null body or a null Linea returns an empty list without querying.
            if (p == null || p.Linea == null)
            {
                return Ok(new List<LineaLoteGenerica>());
            }

            try
            {
                // The parameters are passed by position in this order, and a null Usuario is sent
                // as an empty string.
                var ret = _context.BuscarLotes(
                    p.SerieTipoDocAValidar,
                    p.SerieAValidar,
                    p.NumeroAValidar,
                    p.DocsAsociados,
                    p.FechaHasta,
                    p.Usuario ?? "",
                    p.Tipo,
                    p.Linea,
                    p.TenerEnCuentaCantidadReservada,
                    p.LotesEnMemoria,
                    p.ProponerLotePorDefecto
                );
                return Ok(ret);
            }
            catch (Exception ex)
            {
                // Any exception becomes a Problem response, which carries status 500 by default,
                // with the exception message appended to the detail.
                return Problem("Error buscando lotes: " + ex.Message);
            }
        }
        #endregion

        #region Comprobacion
        /// <summary>
        /// Always answers 200: false when the set is null or no row has the id, true otherwise. It
        /// never returns 404.
        /// </summary>
        [HttpGet("Exist")]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        public async Task<ActionResult<bool>> Exist([FromQuery] Guid id)
        {
            if (_context.Lotes == null)
            {
                return Ok(false);
            }
            bool exist = await _context.Lotes.AnyAsync(x => x.Id == id);
            return Ok(exist);
        }
        #endregion

        #region Post

        // POST: api/Lotes
        // To protect from overposting attacks, enable the specific properties you want to bind to, for
        // more details, see https://go.microsoft.com/fwlink/?linkid=2123754.
        [HttpPost]
        [ProducesResponseType(typeof(LotesDto), StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        public async Task<ActionResult<LotesDto>> PostLote(LotesDto loteDto)
        {
            // Unlike the GET actions, a null set is reported as a Problem (500) rather than 404.
            if (_context.Lotes == null)
            {
                return Problem("Entity set 'SolrelorDbContext.Lotes' is null.");
            }
            // The entity keeps the Id given in the DTO, and LoteExists checks that same Id on
            // failure.
            var lote = mapper.Map<Lotes>(loteDto);
            _context.Lotes.Add(lote);
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // A failed save is told apart by id: when the row already exists, a duplicate
                // insert is assumed and 409 is returned; otherwise the original exception is
                // rethrown unchanged.
                if (await LoteExists(loteDto.Id))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // The location points at GetLote. Since that action takes id from the query string,
            // the route value is emitted as ?id=. The body is mapped from the entity after the
            // save, so any values EF wrote back to it are included.
            return CreatedAtAction("GetLote", new { id = lote.Id }, mapper.Map<LotesDto>(lote));
        }

        // POST: api/Lotes/Full
        [HttpPost("Full")]
        [ProducesResponseType(typeof(LotesFullDto), StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        public async Task<ActionResult<LotesFullDto>> PostLoteFull(LotesFullDto loteDto)
        {
            if (_context.Lotes == null)
            {
                return Problem("Entity set 'SolrelorDbContext.Lotes' is null.");
            }
            // Follows the same flow as PostLote, but the location and body refer to the full
            // representation.
            var lote = mapper.Map<Lotes>(loteDto);
            _context.Lotes.Add(lote);
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                if (await LoteExists(loteDto.Id))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            return CreatedAtAction("GetLoteFull", new { id = lote.Id }, mapper.Map<LotesFullDto>(lote));
        }

        #endregion

        #region Put

        // PUT: api/Lotes/ByCodigo?id=6db15b27-a751-432a-b398-512a8c212593
        [HttpPut("ByCodigo")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> PutLote([FromQuery] Guid id, LotesDto loteDto)
        {
            // A mismatch between the query id and the body Id is rejected before anything is
            // mapped.
            if (id != loteDto.Id)
            {
                return BadRequest();
            }
            var lote = mapper.Map<Lotes>(loteDto);

            // Marks only the parent entity as Modified without reading the row first, so every
            // mapped column is overwritten from the DTO and the child collections are left
            // untouched.
            _context.Entry(lote).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // When the id no longer exists, the concurrency failure is reported as 404; any
                // other concurrency failure is rethrown.
                if (!await LoteExists(id))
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

        [HttpPut("Full/{id}")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> PutLoteFull(Guid id, LotesFullDto loteDto)
        {
            if (id != loteDto.Id)
            {
                return BadRequest();
            }
            // The explicit transaction wraps the single SaveChangesAsync so that both catch blocks
            // can roll back before choosing a response.
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                // 1. Obtener la entidad principal con sus relaciones
                var loteExistente = await _context.Lotes
                    .Include(l => l.Lotes_variedades)
                    .Include(l => l.Lotes_añadas)
                    .Include(l => l.Lotes_manipulaciones)
                    .Include(l => l.Lotes_analisis)
                    .FirstOrDefaultAsync(l => l.Id == id);

                // Returning here disposes the transaction without a commit, so nothing is written.
                if (loteExistente == null)
                    return NotFound();

                // 2. Actualizar propiedades del lote principal
                mapper.Map(loteDto, loteExistente);

                // 3. Sincronizar colecciones hijas
                // Eliminar variedades que ya no existen en el DTO
                var variedadesIds = loteDto.Lotes_variedades.Select(v => v.Id).ToList();
                // Children that are loaded but whose Id is absent from the DTO are deleted. For
                // example, existing {a,b,c} and DTO {b,d}: a and c are removed, b is updated in
                // place, and d is added as new. A null DTO collection throws; the generic catch
                // then rolls back and rethrows.
                var variedadesAEliminar = loteExistente.Lotes_variedades
                    .Where(v => !variedadesIds.Contains(v.Id)).ToList();
                foreach (var v in variedadesAEliminar)
                {
                    _context.Lotes_variedades.Remove(v);
                }

                // Actualizar o añadir variedades
                foreach (var vDto in loteDto.Lotes_variedades)
                {
                    var vExistente = loteExistente.Lotes_variedades.FirstOrDefault(v => v.Id == vDto.Id);
                    if (vExistente != null)
                    {
                        mapper.Map(vDto, vExistente);
                    }
                    else
                    {
                        var nuevaVariedad = mapper.Map<Lotes_variedades>(vDto);
                        // The foreign key is forced to the route id whatever the DTO carries, so
                        // new children always attach to this lot.
                        nuevaVariedad.Fk_id_lote = id; // Aseguramos la FK
                        _context.Lotes_variedades.Add(nuevaVariedad);
                    }
                }

                // --- AÑADAS ---
                var anadasIds = loteDto.Lotes_añadas.Select(a => a.Id).ToList();
                // Vintages follow the same remove, update, add sync as the varieties.
                var anadasAEliminar = loteExistente.Lotes_añadas.Where(a => !anadasIds.Contains(a.Id)).ToList();
                foreach (var a in anadasAEliminar) _context.Lotes_añadas.Remove(a);

                foreach (var aDto in loteDto.Lotes_añadas)
                {
                    var aExistente = loteExistente.Lotes_añadas.FirstOrDefault(a => a.Id == aDto.Id);
                    if (aExistente != null) mapper.Map(aDto, aExistente);
                    else
                    {
                        var nueva = mapper.Map<Lotes_añadas>(aDto);
                        nueva.Fk_id_lote = id;
                        _context.Lotes_añadas.Add(nueva);
                    }
                }
                // --- MANIPULACIONES ---
                var manipulacionesIds = loteDto.Lotes_manipulaciones.Select(m => m.Id).ToList();
                // The handling entries use the same sync. The foreign key property here is
                // Fk_lote.
                var manipulacionesAEliminar = loteExistente.Lotes_manipulaciones.Where(m => !manipulacionesIds.Contains(m.Id)).ToList();
                foreach (var m in manipulacionesAEliminar) _context.Lotes_manipulaciones.Remove(m);

                foreach (var mDto in loteDto.Lotes_manipulaciones)
                {
                    var mExistente = loteExistente.Lotes_manipulaciones.FirstOrDefault(m => m.Id == mDto.Id);
                    if (mExistente != null) mapper.Map(mDto, mExistente);
                    else
                    {
                        var nueva = mapper.Map<Lotes_manipulaciones>(mDto);
                        nueva.Fk_lote = id; // Fk_lote es nullable (Guid?)
                        _context.Lotes_manipulaciones.Add(nueva);
                    }
                }

                // --- ANALISIS ---
                var analisisIds = loteDto.Lotes_analisis.Select(a => a.Id).ToList();
                // The analyses use the same sync, with the foreign key Fk_id_lotes.
                var analisisAEliminar = loteExistente.Lotes_analisis.Where(a => !analisisIds.Contains(a.Id)).ToList();
                foreach (var a in analisisAEliminar) _context.Lotes_analisis.Remove(a);

                foreach (var aDto in loteDto.Lotes_analisis)
                {
                    var aExistente = loteExistente.Lotes_analisis.FirstOrDefault(a => a.Id == aDto.Id);
                    if (aExistente != null) mapper.Map(aDto, aExistente);
                    else
                    {
                        var nueva = mapper.Map<Lotes_analisis>(aDto);
                        nueva.Fk_id_lotes = id; // Fk_id_lotes es nullable (Guid?)
                        _context.Lotes_analisis.Add(nueva);
                    }
                }
                // All removals, updates and inserts for the parent and the four collections go out
                // in one SaveChangesAsync. The commit follows only if that save succeeds.
                await _context.SaveChangesAsync();
                await transaction.CommitAsync();
                return NoContent();
            }
            catch (DbUpdateConcurrencyException)
            {
                // The rollback happens before LoteExists queries through the same context.
                await transaction.RollbackAsync();
                if (!await LoteExists(id)) return NotFound();
                else throw;
            }
            catch (Exception)
            {
                // Any other failure, including a null child collection, is rolled back and
                // rethrown.
                await transaction.RollbackAsync();
                throw; // Re-lanzar para que el framework devuelva 500 con el detalle
            }
        }
        #endregion

        #region Delete

        // DELETE: api/Lotes/ByCodigo?id=6db15b27-a751-432a-b398-512a8c212593
        [HttpDelete("ByCodigo")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> DeleteLote([FromQuery] Guid id)
        {
            if (_context.Lotes == null)
            {
                return NotFound();
            }
            // The children are loaded with tracking so that they can be passed to RemoveRange.
            var lote = await _context.Lotes
                .Include(l => l.Lotes_variedades)
                .Include(l => l.Lotes_añadas)
                .Include(l => l.Lotes_manipulaciones)
                .Include(l => l.Lotes_analisis)
                .FirstOrDefaultAsync(l => l.Id == id);
            if (lote == null) return NotFound();

            // Eliminación manual de hijos (si no hay Cascade en DB)
            _context.Lotes_variedades.RemoveRange(lote.Lotes_variedades);
            // All child removals and the parent removal are saved together in the one
            // SaveChangesAsync call below.
            _context.Lotes_añadas.RemoveRange(lote.Lotes_añadas);
            _context.Lotes_manipulaciones.RemoveRange(lote.Lotes_manipulaciones);
            _context.Lotes_analisis.RemoveRange(lote.Lotes_analisis);

            _context.Lotes.Remove(lote);
            await _context.SaveChangesAsync();

            return NoContent();
        }
        #endregion

        /// <summary>
        /// Used only after a failed save, to decide between 409, 404 and rethrowing.
        /// </summary>
        private async Task<bool> LoteExists(Guid id)
        {
            return await _context.Lotes.AnyAsync(e => e.Id == id);
        }
    }
}
