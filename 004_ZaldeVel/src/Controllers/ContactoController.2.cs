/*
 * Adds to the generic base controller one route that lists the contacts linked to a person, found
 * through the Personas_contactos link table.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.DataContext;
using BelteFen;
using ZaldeVel.Controllers;
using ZaldeVel.bases;
using Dapper;
using ZaldeVel.DataModels;
using System.Linq;

namespace ZaldeVel.Controllers;

[ApiController]
[Route("api/[controller]")]
[Authorize]
public class ContactoController : BasesControladors<ContactoDto, Contacto>
{
    public ContactoController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Contacto")
    {
    }

    [HttpGet("frompersona/{codigo_persona}")]
    public async Task<ActionResult<IEnumerable<ContactoDto>>> GetContactosFromPersona(string codigo_persona)
    {
        // The person code is bound as the @codigo_persona parameter from the anonymous object. A
        // person with no linked contacts yields an empty list with 200, not 404.
        IEnumerable<ContactoDto> cs = await feq.QueryAsync<ContactoDto>("select * from Contacto where Codigo in (select Fk_contacto from Personas_contactos where Fk_persona = @codigo_persona);", new { codigo_persona });
        return Ok(cs);
    }

}
