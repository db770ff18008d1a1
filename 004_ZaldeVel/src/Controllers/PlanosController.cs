/*
 * Exposes an authorized REST API over warehouse layout plans, where each plan row owns child rows
 * for groups and placed warehouses. The listing endpoint filters, sorts and pages with projected
 * counts. Single reads and the Create, Update and Patch responses go through ReloadDto, which
 * reloads the plan with both child collections untracked and maps it with MapToDto. Create and
 * Update validate the payload in memory with ValidateAggregate and then check warehouse codes
 * against the database. Only after that do they open a transaction that saves the header, the
 * groups and the warehouses in that order, while Patch touches header fields only.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// CRUD del editor de planos de almacen (centro -> almacenes -> grupos).
    ///
    /// Los POST y PUT persisten el agregado completo: plano + grupos + almacenes en una
    /// transaccion atomica. Si el plano principal falla, no se escribe ni grupos ni almacenes.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class PlanosController : ControllerBase
    {
        /// <summary>
        /// Page settings used when the query omits or sends out-of-range values; MaxPageSize is an
        /// upper bound that triggers a reset to DefaultPageSize rather than a clamp.
        /// </summary>
        private const int DefaultPage = 1;
        private const int DefaultPageSize = 20;
        private const int MaxPageSize = 200;

        /// <summary>
        /// Single context shared by every action in a request; AddGrupos and AddAlmacenes only
        /// stage entities on it, so the calling action decides when SaveChangesAsync runs and
        /// inside which transaction.
        /// </summary>
        private readonly SolrelorDbContext _context;

        public PlanosController(SolrelorDbContext context)
        {
            _context = context;
        }

        // ===================================================================
        // GET /api/Planos?fkCentro=&search=&activo=&page=1&pageSize=20&sort=
        // ===================================================================
        [HttpGet]
        public async Task<ActionResult<PlanosListadoResponse>> GetListado(
            [FromQuery] int? fkCentro = null,
            [FromQuery] string? search = null,
            [FromQuery] bool? activo = null,
            [FromQuery] int page = DefaultPage,
            [FromQuery] int pageSize = DefaultPageSize,
            [FromQuery] string? sort = null)
        {
            // Out-of-range paging is normalized instead of rejected: page 0 becomes 1, and a
            // pageSize of 500 or 0 falls back to 20, not to 200.
            if (page < 1) page = 1;
            if (pageSize < 1 || pageSize > MaxPageSize) pageSize = DefaultPageSize;

            // Untracked query, since the listing only projects to DTOs and never writes back.
            var q = _context.Planos.AsNoTracking().AsQueryable();

            if (fkCentro.HasValue)
            {
                q = q.Where(p => p.Fk_centro == fkCentro.Value);
            }

            if (activo.HasValue)
            {
                q = q.Where(p => p.Activo == activo.Value);
            }

            if (!string.IsNullOrWhiteSpace(search))
            {
                var s = search.Trim();
                // Matches the trimmed term against Nombre or a non-null Descripcion; a blank or
                // whitespace-only search adds no filter.
                q = q.Where(p => p.Nombre.Contains(s) || (p.Descripcion != null && p.Descripcion.Contains(s)));
            }

            // Sort keys are compared in lower case, so "Nombre:DESC" works; null, unknown keys and
            // "nombre:asc" all fall to ascending Nombre.
            q = sort?.ToLowerInvariant() switch
            {
                "nombre:desc"            => q.OrderByDescending(p => p.Nombre),
                "fecha_creacion:asc"     => q.OrderBy(p => p.Fecha_creacion),
                "fecha_creacion:desc"    => q.OrderByDescending(p => p.Fecha_creacion),
                "fecha_modificacion:asc" => q.OrderBy(p => p.Fecha_modificacion),
                "fecha_modificacion:desc" => q.OrderByDescending(p => p.Fecha_modificacion),
                _                         => q.OrderBy(p => p.Nombre),
            };

            // Counts the filtered rows before Skip/Take so Total reflects all matches, not just
            // the current page.
            var total = await q.CountAsync();
            // Rounds partial pages up, e.g. 45 rows with pageSize 20 gives 45/20.0 = 2.25, so 3
            // pages; zero rows gives 0 pages.
            var totalPages = total == 0 ? 0 : (int)Math.Ceiling(total / (double)pageSize);

            // Skip uses the normalized page, so page 4 of a 3-page result returns an empty Data
            // list with status 200. The projection reads the centre description through the
            // navigation and counts both child collections inside the query without loading the
            // children.
            var data = await q
                .Skip((page - 1) * pageSize)
                .Take(pageSize)
                .Select(p => new PlanoListadoDto
                {
                    Id = p.Id,
                    Nombre = p.Nombre,
                    Fk_centro = p.Fk_centro,
                    Centro_descripcion = p.Fk_centroNavigation.Descripcion,
                    Descripcion = p.Descripcion,
                    Activo = p.Activo,
                    Total_almacenes = p.Planos_Almacenes.Count,
                    Total_grupos = p.Planos_Grupos.Count,
                    Usuario_creacion = p.Usuario_creacion,
                    Fecha_creacion = p.Fecha_creacion,
                    Fecha_modificacion = p.Fecha_modificacion,
                })
                .ToListAsync();

            return Ok(new PlanosListadoResponse
            {
                Data = data,
                Total = total,
                TotalPages = totalPages,
                Page = page,
                PageSize = pageSize,
            });
        }

        // ===================================================================
        // GET /api/Planos/{id}
        // ===================================================================
        [HttpGet("{id:int}")]
        public async Task<ActionResult<PlanoDto>> GetById(int id)
        {
            // Null from ReloadDto means no plan with that id exists.
            var dto = await ReloadDto(id);
            if (dto == null) return NotFound();
            return Ok(dto);
        }

        // ===================================================================
        // POST /api/Planos
        // ===================================================================
        [HttpPost]
        public async Task<ActionResult<PlanoDto>> Create([FromBody] PlanoDto dto)
        {
            // Validation runs before any database access; a non-null result is already the error
            // response and is returned as is.
            var validation = ValidateAggregate(dto);
            if (validation is not null) return validation;

            // Null or empty Fk_almacen codes are skipped, so only filled codes must exist in
            // Almacenes; a missing one answers 422 before anything is written.
            var (almOk, almErr) = await VerifyAlmacenesExisten(dto.Almacenes.Select(a => a.Fk_almacen));
            if (!almOk) return UnprocessableEntity(new { error = almErr });

            var usuario = GetUsuarioFromClaims();

            // The transaction spans the three SaveChangesAsync calls, so a failure on groups or
            // warehouses also undoes the inserted plan row.
            using var tx = await _context.Database.BeginTransactionAsync();
            try
            {
                // Empty Decorativos is stored as "[]", and a Schema_version of 0 or below is
                // stored as 1, e.g. 0 becomes 1 while 3 stays 3.
                var entity = new Planos
                {
                    Nombre = dto.Nombre,
                    Fk_centro = dto.Fk_centro,
                    Descripcion = dto.Descripcion,
                    Lienzo_config = dto.Lienzo_config,
                    Decorativos = string.IsNullOrEmpty(dto.Decorativos) ? "[]" : dto.Decorativos!,
                    Schema_version = dto.Schema_version <= 0 ? 1 : dto.Schema_version,
                    Activo = dto.Activo,
                    Usuario_creacion = usuario,
                    Fecha_creacion = DateTime.Now,
                };
                _context.Planos.Add(entity);
                // This first save is needed to obtain entity.Id from the database before the
                // children can reference it through Fk_plano.
                await _context.SaveChangesAsync();

                var planoId = entity.Id;
                AddGrupos(planoId, dto.Grupos);
                // Groups are saved before warehouses so that every Fk_grupo written by
                // AddAlmacenes already has its group row in the database.
                await _context.SaveChangesAsync();
                AddAlmacenes(planoId, dto.Almacenes);
                await _context.SaveChangesAsync();

                // Commit happens before ReloadDto, so the returned body reflects the stored rows,
                // including Guids generated for empty child Ids.
                await tx.CommitAsync();

                var created = await ReloadDto(planoId);
                return CreatedAtAction(nameof(GetById), new { id = planoId }, created);
            }
            catch (DbUpdateException ex)
            {
                // Only DbUpdateException is caught and turned into a 409 carrying the inner
                // message when there is one; other exceptions leave the block, and the using
                // declaration disposes the uncommitted transaction.
                await tx.RollbackAsync();
                return Conflict(new { error = "Error al persistir el plano", detalle = ex.InnerException?.Message ?? ex.Message });
            }
        }

        // ===================================================================
        // PUT /api/Planos/{id} - reemplazo total del agregado
        // ===================================================================
        [HttpPut("{id:int}")]
        public async Task<ActionResult<PlanoDto>> Update(int id, [FromBody] PlanoDto dto)
        {
            if (dto is null)
                return BadRequest(new { error = "Body requerido" });
            // A body Id of 0 is accepted and the URL id is used; any other mismatch is rejected.
            if (dto.Id != 0 && dto.Id != id)
                return BadRequest(new { error = "El Id del body no coincide con el de la URL" });

            var validation = ValidateAggregate(dto);
            if (validation is not null) return validation;

            // Loaded with tracking because its properties are edited and saved below.
            var existing = await _context.Planos.FirstOrDefaultAsync(p => p.Id == id);
            if (existing is null) return NotFound();

            var (almOk, almErr) = await VerifyAlmacenesExisten(dto.Almacenes.Select(a => a.Fk_almacen));
            if (!almOk) return UnprocessableEntity(new { error = almErr });

            var usuario = GetUsuarioFromClaims();

            using var tx = await _context.Database.BeginTransactionAsync();
            try
            {
                // Actualizar cabecera
                existing.Nombre = dto.Nombre;
                existing.Fk_centro = dto.Fk_centro;
                existing.Descripcion = dto.Descripcion;
                existing.Lienzo_config = dto.Lienzo_config;
                existing.Decorativos = string.IsNullOrEmpty(dto.Decorativos) ? "[]" : dto.Decorativos!;
                existing.Schema_version = dto.Schema_version <= 0 ? 1 : dto.Schema_version;
                existing.Activo = dto.Activo;
                existing.Usuario_modificacion = usuario;
                existing.Fecha_modificacion = DateTime.Now;
                // Header changes are saved inside the transaction, so a later failure while
                // rewriting children rolls them back too.
                await _context.SaveChangesAsync();

                // Borrado masivo de hijos (rapido; no carga entidades)
                await _context.Planos_Almacenes
                    .Where(a => a.Fk_plano == id)
                    .ExecuteDeleteAsync();
                // Warehouse rows, which carry the Fk_grupo values, are deleted before group rows.
                // Both ExecuteDeleteAsync calls run directly in the database inside the open
                // transaction and bypass the change tracker.
                await _context.Planos_Grupos
                    .Where(g => g.Fk_plano == id)
                    .ExecuteDeleteAsync();

                // Reinsertar
                AddGrupos(id, dto.Grupos);
                // Replacement is total: children missing from the payload stay deleted, and
                // children sent with their existing Ids are reinserted under the same Guids.
                await _context.SaveChangesAsync();
                AddAlmacenes(id, dto.Almacenes);
                await _context.SaveChangesAsync();

                await tx.CommitAsync();

                // Update answers 200 with the reloaded aggregate, whereas Create answers 201 with
                // a location.
                var updated = await ReloadDto(id);
                return Ok(updated);
            }
            catch (DbUpdateException ex)
            {
                await tx.RollbackAsync();
                return Conflict(new { error = "Error al persistir el plano", detalle = ex.InnerException?.Message ?? ex.Message });
            }
        }

        // ===================================================================
        // PATCH /api/Planos/{id} - solo cabecera
        // ===================================================================
        [HttpPatch("{id:int}")]
        public async Task<ActionResult<PlanoDto>> Patch(int id, [FromBody] PlanoPatchDto dto)
        {
            // Patch does not call ValidateAggregate; only the fields checked below are validated.
            if (dto is null) return BadRequest(new { error = "Body requerido" });

            var existing = await _context.Planos.FirstOrDefaultAsync(p => p.Id == id);
            if (existing is null) return NotFound();

            // A null Nombre leaves the name unchanged, while an empty or whitespace string is
            // rejected with 400.
            if (dto.Nombre is not null)
            {
                if (string.IsNullOrWhiteSpace(dto.Nombre))
                    return BadRequest(new { error = "Nombre no puede ser vacio" });
                existing.Nombre = dto.Nombre;
            }
            // Null means leave unchanged for Descripcion and Activo, so Patch cannot set
            // Descripcion back to null.
            if (dto.Descripcion is not null) existing.Descripcion = dto.Descripcion;
            if (dto.Activo.HasValue) existing.Activo = dto.Activo.Value;

            // Modification user and time are stamped even when the body changes no field.
            existing.Usuario_modificacion = GetUsuarioFromClaims();
            existing.Fecha_modificacion = DateTime.Now;

            try
            {
                // A single SaveChangesAsync call on the tracked header row, so no explicit
                // transaction is opened.
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException ex)
            {
                return Conflict(new { error = "Error al persistir el plano", detalle = ex.InnerException?.Message ?? ex.Message });
            }

            var dtoOut = await ReloadDto(id);
            return Ok(dtoOut);
        }

        // ===================================================================
        // DELETE /api/Planos/{id}
        // ===================================================================
        [HttpDelete("{id:int}")]
        public async Task<IActionResult> Delete(int id)
        {
            var existing = await _context.Planos.FirstOrDefaultAsync(p => p.Id == id);
            if (existing is null) return NotFound();

            // Removes only the plan entity through the tracker; this method does not address child
            // rows itself.
            _context.Planos.Remove(existing);
            await _context.SaveChangesAsync();
            return NoContent();
        }

        // ===================================================================
        // Helpers privados
        // ===================================================================

        /// <summary>
        /// Usuario a partir del JWT. Si no hay usuario autenticado o no trae
        /// el claim "name", se devuelve "system".
        /// </summary>
        private string GetUsuarioFromClaims()
        {
            // Unauthenticated requests, or a missing or empty "name" claim, yield "system"; only a
            // claim whose Type is exactly "name" is read.
            if (HttpContext.User?.Identity?.IsAuthenticated != true) return "system";
            var claim = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name");
            return claim?.Value is { Length: > 0 } name ? name : "system";
        }

        /// <summary>
        /// Returns null when the aggregate is valid and otherwise the error result: 400 for shape
        /// problems, 409 for a warehouse pointing at a group outside the payload.
        /// </summary>
        private ActionResult? ValidateAggregate(PlanoDto dto)
        {
            if (dto is null) return BadRequest(new { error = "Body requerido" });
            if (string.IsNullOrWhiteSpace(dto.Nombre))
                return BadRequest(new { error = "Nombre requerido" });
            if (dto.Fk_centro <= 0)
                return BadRequest(new { error = "Fk_centro requerido" });
            // IsNullOrEmpty lets whitespace through here, but such a value then fails the JSON
            // parse below.
            if (string.IsNullOrEmpty(dto.Lienzo_config))
                return BadRequest(new { error = "Lienzo_config requerido" });

            // JSON incluido debe parsear (rechazamos si no)
            if (!IsValidJson(dto.Lienzo_config))
                return BadRequest(new { error = "Lienzo_config: JSON malformado" });
            // Decorativos is optional; only a non-empty value must parse.
            if (!string.IsNullOrEmpty(dto.Decorativos) && !IsValidJson(dto.Decorativos))
                return BadRequest(new { error = "Decorativos: JSON malformado" });

            // Ids de grupos y almacenes deben ser unicos dentro del payload
            var grupoIds = dto.Grupos.Where(g => g.Id != Guid.Empty).Select(g => g.Id).ToList();
            if (grupoIds.Count != grupoIds.Distinct().Count())
                return BadRequest(new { error = "Grupos: hay Ids duplicados" });

            var almacenIds = dto.Almacenes.Where(a => a.Id != Guid.Empty).Select(a => a.Id).ToList();
            if (almacenIds.Count != almacenIds.Distinct().Count())
                return BadRequest(new { error = "Almacenes: hay Ids duplicados" });

            // Cada almacen que tenga Fk_grupo debe apuntar a un grupo del payload
            var grupoIdSet = dto.Grupos.Select(g => g.Id).ToHashSet();
            foreach (var alm in dto.Almacenes)
            {
                if (alm.Fk_grupo.HasValue && alm.Fk_grupo.Value != Guid.Empty
                    && !grupoIdSet.Contains(alm.Fk_grupo.Value))
                {
                    return Conflict(new { error = $"Almacen {alm.Id}: Fk_grupo {alm.Fk_grupo} no existe en este plano" });
                }
            }

            return null;
        }

        /// <summary>
        /// Any parse exception counts as invalid; the parsed document is disposed right away
        /// because only the outcome matters.
        /// </summary>
        private static bool IsValidJson(string s)
        {
            try { using var doc = System.Text.Json.JsonDocument.Parse(s); return true; }
            catch { return false; }
        }

        private async Task<(bool ok, string error)> VerifyAlmacenesExisten(IEnumerable<string?> codigos)
        {
            // Codes are de-duplicated so the query and the error list name each code once, e.g.
            // ["A1", "B2", "A1", null] becomes ["A1", "B2"].
            var lista = codigos.Where(c => !string.IsNullOrEmpty(c)).Distinct().ToList();
            if (lista.Count == 0) return (true, string.Empty);

            var existentes = await _context.Almacenes
                .Where(a => lista.Contains(a.Codigo))
                .Select(a => a.Codigo)
                .ToListAsync();

            // Set difference between requested and found codes; if only A1 exists, the error reads
            // "Almacenes no encontrados: B2".
            var faltantes = lista.Except(existentes!).ToList();
            if (faltantes.Count > 0)
                return (false, "Almacenes no encontrados: " + string.Join(", ", faltantes));

            return (true, string.Empty);
        }

        /// <summary>
        /// Only stages group entities on the context, and the caller's SaveChangesAsync writes
        /// them. An empty Id gets a new Guid, otherwise the client's Id is kept so that warehouse
        /// Fk_grupo references stay valid.
        /// </summary>
        private void AddGrupos(int planoId, IEnumerable<PlanoGrupoDto> grupos)
        {
            foreach (var g in grupos)
            {
                _context.Planos_Grupos.Add(new Planos_Grupos
                {
                    Id = g.Id == Guid.Empty ? Guid.NewGuid() : g.Id,
                    Fk_plano = planoId,
                    Nombre = g.Nombre,
                    Articulo_esperado = g.Articulo_esperado,
                    Lote_esperado = g.Lote_esperado,
                    Orden = g.Orden,
                });
            }
        }

        /// <summary>
        /// Same staging pattern as AddGrupos; Fk_grupo is copied as sent, so it relies on
        /// ValidateAggregate having matched it to a payload group.
        /// </summary>
        private void AddAlmacenes(int planoId, IEnumerable<PlanoAlmacenDto> almacenes)
        {
            foreach (var a in almacenes)
            {
                _context.Planos_Almacenes.Add(new Planos_Almacenes
                {
                    Id = a.Id == Guid.Empty ? Guid.NewGuid() : a.Id,
                    Fk_plano = planoId,
                    Fk_almacen = a.Fk_almacen,
                    Fk_grupo = a.Fk_grupo,
                    Forma = a.Forma,
                    X = a.X,
                    Y = a.Y,
                    Ancho = a.Ancho,
                    Alto = a.Alto,
                    Rotacion = a.Rotacion,
                    Etiqueta = a.Etiqueta,
                    Extra = a.Extra,
                });
            }
        }

        /// <summary>
        /// Recarga el agregado completo (sin tracking) y lo mapea a PlanoDto.
        /// Se reusa en GetById/Create/Update/Patch.
        /// </summary>
        private async Task<PlanoDto?> ReloadDto(int id)
        {
            // Untracked load with both child collections, so the result comes from the database
            // rather than from entities already tracked in this context.
            var planoDb = await _context.Planos
                .AsNoTracking()
                .Include(x => x.Planos_Grupos)
                .Include(x => x.Planos_Almacenes)
                .FirstOrDefaultAsync(x => x.Id == id);

            // Null signals a missing plan; GetById maps it to 404.
            return planoDb is null ? null : MapToDto(planoDb);
        }

        private static PlanoDto MapToDto(Planos p)
        {
            // Groups are sorted by Orden, then Nombre; warehouses keep the order in which they
            // were loaded, with no explicit sort.
            return new PlanoDto
            {
                Id = p.Id,
                Nombre = p.Nombre,
                Fk_centro = p.Fk_centro,
                Descripcion = p.Descripcion,
                Activo = p.Activo,
                Schema_version = p.Schema_version,
                Lienzo_config = p.Lienzo_config,
                Decorativos = p.Decorativos,
                Usuario_creacion = p.Usuario_creacion,
                Fecha_creacion = p.Fecha_creacion,
                Usuario_modificacion = p.Usuario_modificacion,
                Fecha_modificacion = p.Fecha_modificacion,
                Grupos = p.Planos_Grupos
                    .OrderBy(g => g.Orden)
                    .ThenBy(g => g.Nombre)
                    .Select(g => new PlanoGrupoDto
                    {
                        Id = g.Id,
                        Nombre = g.Nombre,
                        Articulo_esperado = g.Articulo_esperado,
                        Lote_esperado = g.Lote_esperado,
                        Orden = g.Orden,
                    }).ToList(),
                Almacenes = p.Planos_Almacenes
                    .Select(a => new PlanoAlmacenDto
                    {
                        Id = a.Id,
                        Fk_almacen = a.Fk_almacen,
                        Fk_grupo = a.Fk_grupo,
                        Forma = a.Forma,
                        X = a.X,
                        Y = a.Y,
                        Ancho = a.Ancho,
                        Alto = a.Alto,
                        Rotacion = a.Rotacion,
                        Etiqueta = a.Etiqueta,
                        Extra = a.Extra,
                    }).ToList(),
            };
        }
    }
}
