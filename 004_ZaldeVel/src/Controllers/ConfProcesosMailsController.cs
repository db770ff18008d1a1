/*
 * Lets authenticated callers read, create, update and delete Conf_procesos_mails rows, keyed by
 * the string Id_proceso. Reads map entities to Conf_procesos_mailsDto through AutoMapper. Writes
 * map the DTO back to an entity and save it through the EF Core context, and any save failure
 * comes back as 400 with the exception message. The key travels in the query string, as in
 * api/ConfProcesosMails/ByCodigo?id=X.
 */
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [Controller]
    [Authorize]
    [Route("api/[controller]")]
    public class ConfProcesosMailsController : ControllerBase
    {
        IMapper _mapper;
        SolrelorDbContext _context;

        public ConfProcesosMailsController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<Conf_procesos_mailsDto>>> GetAll()
        {
            // ProjectTo turns the mapping into the SQL select, so only the columns the DTO needs
            // are read.
            var lista = await _context.Conf_procesos_mails!.ProjectTo<Conf_procesos_mailsDto>(_mapper.ConfigurationProvider).ToListAsync();
            return Ok(lista);
        }


        [HttpGet("ByCodigo")]
        public async Task<ActionResult<Conf_procesos_mailsDto>> Get([FromQuery] string id)
        {
            // AsNoTracking fits this lookup because the entity is only mapped to a DTO and never
            // saved.
            var f = await _context.Conf_procesos_mails!.AsNoTracking().FirstOrDefaultAsync(e => e.Id_proceso == id);

            if (f == null) return NotFound();

            var userDto = _mapper.Map<Conf_procesos_mailsDto>(f);

            return Ok(userDto);
        }

        [HttpGet("GetLlistaIdProcesos")]
        public async Task<ActionResult<IEnumerable<string>>> GetLlistaIdProcesos()
        {
            var llista = await _context.Conf_procesos_mails!.AsNoTracking().Select(e=> e.Id_proceso).ToListAsync();

            if (llista == null) return NotFound();

            return Ok(llista);
        }

        [HttpPost]
        public async Task<ActionResult<Conf_procesos_mailsDto>> Post([FromBody] Conf_procesos_mailsDto in_mail)
        {
            var mail = _mapper.Map<Conf_procesos_mails>(in_mail);

            await _context.Conf_procesos_mails!.AddAsync(mail);

            // CreatedAtAction builds the Location header from the Get action and the new
            // Id_proceso. The body is the saved entity, not the DTO.
            try { await _context.SaveChangesAsync();  return CreatedAtAction("Get", new { id = mail.Id_proceso }, mail); }
            catch (Exception ex) { return BadRequest(ex.Message); }
        }

        [HttpPut("ByCodigo")]
        public async Task<ActionResult> Put([FromQuery] string id, [FromBody] Conf_procesos_mailsDto in_mail)
        {
            // The query id must equal the body's Id_proceso; otherwise 409 is returned before
            // anything is touched.
            if (id != in_mail.Id_proceso) return Conflict();

            var mail = _mapper.Map<Conf_procesos_mails>(in_mail);

            // Update attaches the mapped entity as modified, so every mapped column is written,
            // not only the changed ones.
            _context.Conf_procesos_mails!.Update(mail);

            try{ await _context.SaveChangesAsync(); return Ok(); }
            catch (Exception ex) { return BadRequest(ex.Message); }
        }


        [HttpDelete("ByCodigo")]
        public async Task<ActionResult> Delete([FromQuery] string id)
        {
            // This lookup is tracked, which lets Remove mark the found entity for deletion.
            var f = await _context.Conf_procesos_mails!.FirstOrDefaultAsync(e => e.Id_proceso == id);

            if (f == null || f == null) return NotFound();

            _context.Conf_procesos_mails!.Remove(f);

            try { await _context.SaveChangesAsync(); return Ok(); }
            catch (Exception ex) { return BadRequest(ex.Message); }
        }

    }
}
