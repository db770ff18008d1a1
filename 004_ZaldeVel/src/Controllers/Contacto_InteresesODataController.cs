/*
 * Exposes the Contacto_Intereses link rows over OData on the authorized "odata" route. Reads,
 * creates and updates go through the generic base controller, which is bound to the context's
 * Contacto_Intereses set. Deletion is written here because a row is identified by the pair of
 * contact and interest keys taken from the request body.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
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
    public class Contacto_InteresesODataController : BasesODataController<Contacto_InteresesDto, Contacto_Intereses>
    {
        public Contacto_InteresesODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.Contacto_Intereses) { }

        /// <summary>
        /// EnableQuery rejects any $top above 15000, which caps the rows a single query can return.
        /// </summary>
        [HttpGet("Contacto_Intereses")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<Contacto_InteresesDto> Get() => ODataGet();

        [HttpPost("Contacto_Intereses")]
        public Task<ActionResult<Contacto_InteresesDto>> Create([FromBody] Contacto_InteresesDto dto) =>
            ODataCreate(dto);

        [HttpPut("Contacto_Intereses")]
        public Task<ActionResult<Contacto_InteresesDto>> Update([FromBody] Contacto_InteresesDto dto) =>
            ODataUpdate(dto);

        [HttpDelete("Contacto_Intereses")]
        public async Task<ActionResult> Delete([FromBody] Contacto_InteresesDto dto)
        {
            if (dto == null) return BadRequest("Body inválido o no deserializable.");
            // The row is matched on both keys. When nothing matches, 200 is still returned, so
            // repeating the same delete also succeeds.
            var e = await _dbSet.FirstOrDefaultAsync(x => x.Fk_contacto == dto.Fk_contacto && x.Fk_interes == dto.Fk_interes);
            if (e == null) return Ok();
            _dbSet.Remove(e);
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
