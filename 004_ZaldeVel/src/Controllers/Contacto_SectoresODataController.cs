/*
 * Exposes the Contacto_Sectores link rows over OData on the authorized "odata" route. Reads,
 * creates and updates are handed to the generic base controller, which is bound to the context's
 * Contacto_Sectores set. Deletion is handled here because a row is identified by the contact key
 * and sector key sent together in the body.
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
    public class Contacto_SectoresODataController : BasesODataController<Contacto_SectoresDto, Contacto_Sectores>
    {
        public Contacto_SectoresODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.Contacto_Sectores) { }

        /// <summary>
        /// EnableQuery refuses any $top larger than 15000, which limits how many rows one request
        /// can pull.
        /// </summary>
        [HttpGet("Contacto_Sectores")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<Contacto_SectoresDto> Get() => ODataGet();

        [HttpPost("Contacto_Sectores")]
        public Task<ActionResult<Contacto_SectoresDto>> Create([FromBody] Contacto_SectoresDto dto) =>
            ODataCreate(dto);

        [HttpPut("Contacto_Sectores")]
        public Task<ActionResult<Contacto_SectoresDto>> Update([FromBody] Contacto_SectoresDto dto) =>
            ODataUpdate(dto);

        [HttpDelete("Contacto_Sectores")]
        public async Task<ActionResult> Delete([FromBody] Contacto_SectoresDto dto)
        {
            if (dto == null) return BadRequest("Body inválido o no deserializable.");
            // The row is looked up by both keys. A missing row still yields 200, so deleting twice
            // gives the same answer.
            var e = await _dbSet.FirstOrDefaultAsync(x => x.Fk_contacto == dto.Fk_contacto && x.Fk_sector == dto.Fk_sector);
            if (e == null) return Ok();
            _dbSet.Remove(e);
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
