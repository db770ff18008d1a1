using AutoMapper;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controller per a Procesos_tiquets.
    /// Hereta de BasesControladors per a disposar dels mètodes 
    /// de creació, edició, esborrat, etc.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ProcesosTiquetsController : BasesControladors<
        Procesos_tiquetsDto, Procesos_tiquets, V_ProcesosTiquets>
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;

        /// <summary>
        /// Constructor del controlador de Procesos_tiquets.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="mapper"></param>
        public ProcesosTiquetsController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Procesos_tiquets", "V_ProcesosTiquets")
        {
            _context = context;
            _mapper = mapper;
        }

        /// <summary>
        /// Sobreescritura del mètode Create para poder inyectar valores en los campos de auditoría.
        /// Guarda los nuevos tags en la tabla Tags_descripciones si no existen.
        /// </summary>
        [HttpPost]
        public override async Task<ActionResult<Procesos_tiquetsDto>> Create(
            [FromBody] Procesos_tiquetsDto entity)
        {
            if (!correct)
            {
                return BadRequest(
                    "No se cumplen los requisitos para utilizar esta clase");
            }
            try
            {
                // Gestionar la creación de nuevos tags i asignar id a los existentes.
                await SaveNewTags(entity.Tags);

                var usuarioChange = GetCurrentUser();
                entity.Usuario_creacion = usuarioChange;
                // Uses server local time, not UTC, for the audit timestamp.
                entity.Fecha_creacion = DateTime.Now;
                // Modification fields are cleared so a client cannot send them on creation.
                entity.Usuario_modificacion = null;
                entity.Fecha_modificacion = null;

                var entitat = _mapper.Map<Procesos_tiquets>(entity);

                await _context.Procesos_tiquets
                    .AddAsync(entitat);

                await _context.SaveChangesAsync();

                // An empty location is passed, so the response carries no Location header pointing
                // to the new ticket.
                return Created("", _mapper.Map<Procesos_tiquetsDto>(entitat));

            }
            catch (Exception ex)
            {
                // Any failure, including database errors, is returned to the caller as a 400 with
                // the exception message.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Sobreescritura del mètode Update para poder inyectar valores en los campos de auditoría.
        /// Guarda los nuevos tags en la tabla Tags_descripciones si no existen.
        /// </summary>
        [HttpPut]
        public override async Task<ActionResult> Update(
            [FromBody] Procesos_tiquetsDto entity)
        {
            if (!correct)
            {
                return BadRequest(
                    "No se cumplen los requisitos para utilizar esta clase");
            }
            try
            {
                // Gestionar la creación de nuevos tags i asignar id a los existentes.
                await SaveNewTags(entity.Tags);

                var usuarioChange = GetCurrentUser();
                entity.Usuario_modificacion = usuarioChange;
                entity.Fecha_modificacion = DateTime.Now;

                var entitat = _mapper.Map<Procesos_tiquets>(entity);

                // Update marks every mapped column as modified; the creation audit fields are
                // then excluded so their stored values are kept.
                _context.Update(entitat);
                _context.Entry(entitat).Property("Usuario_creacion").IsModified = false;
                _context.Entry(entitat).Property("Fecha_creacion").IsModified = false;

                await _context.SaveChangesAsync();

                return Ok();

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Guarda nous tags a la taula Tags_descripciones si no existeixen.
        /// </summary>
        /// <param name="tags">Cadena de tags separats per ; </param>
        private async Task SaveNewTags(string? tags)
        {
            if (string.IsNullOrEmpty(tags)) return;
            // Splits on ';' and trims each entry, so " a ; ;b" yields ["a", "b"]; entries that are
            // only spaces are dropped after trimming.
            var tagsEntitat = tags.Split([';'], StringSplitOptions.RemoveEmptyEntries)
                .Select(t => t.Trim()).Where(t => !string.IsNullOrEmpty(t)).ToList();
            if (!tagsEntitat.Any()) return;

            // Obtenir tags existents a la base de dades
            var existingTags = await _context.Tags_descripciones
                .Where(t => t.Descripcion != null)
                .Select(t => t.Descripcion!)
                .ToListAsync();

            // Trobar tags que no existeixen encara
            var newTags = tagsEntitat.Where(t => !existingTags.Contains(t)).Distinct().ToList();

            foreach (var tag in newTags)
            {
                _context.Tags_descripciones.Add(new Tags_descripciones
                {
                    Descripcion = tag,
                });
            }

            // Skips the database round trip when every tag already exists.
            if (newTags.Any())
            {
                // Tags are saved in their own SaveChangesAsync before the ticket is written, so
                // they stay in the catalogue even if the ticket save that follows fails.
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Si no hi ha usuari loguejat retorna una cadena buida.
        /// </summary>
        /// <returns>Retorna el nom de l'usuari per a gravar auditoria</returns>
        private string GetCurrentUser()
        {
            if (HttpContext.User.Identity?.IsAuthenticated == true)
            {
                // Only a claim whose type is literally "name" is read; other name claim types are
                // ignored.
                var nameClaim = HttpContext.User.Claims
                    .FirstOrDefault(x => x.Type == "name");
                if (nameClaim != null)
                    return nameClaim.Value;
            }

            // An empty string is returned when the user is not authenticated or has no "name"
            // claim, and that empty value is stored as the audit user.
            return "";
        }
    }
}
