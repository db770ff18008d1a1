/*
 * Exposes commission groups through the generic base controller and adds a lookup listing the
 * people assigned to a given group. The lookup projects matching persons directly to code-and-name
 * pairs inside the query.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador de DM Personas_grupos_comisiones
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class PersonasGruposComisionesController : BasesControladors<Personas_grupos_comisionesDto, Personas_grupos_comisiones>
    {
        public PersonasGruposComisionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_grupos_comisiones")
        {
        }
        [HttpGet("PersonasPorGrupo/{codigo}")]
        public ActionResult<List<PersonasNombre>?> GetPersonasPorGrupo(short codigo)
        {
            // context is the base class member, not a field declared here. A person matches when
            // either the client or the supplier commission group equals codigo. A non-empty
            // Razon_social is used as the name; otherwise the name parts are joined with spaces,
            // so "A", "B", "C" gives "A B C".
            var personasGrupo = context.Personas.Where(x => x.Fk_grupo_comision_cliente == codigo || x.Fk_grupo_comision_proveedor == codigo)
                .Select(x => new PersonasNombre
                {
                    Codigo = x.Codigo,
                    NombreCompleto = !string.IsNullOrEmpty(x.Razon_social)
                        ? x.Razon_social
                        : x.Nombre + " " + x.Apellido1 + " " + x.Apellido2
                })
                .ToList();
            // A code that no person uses returns an empty list in an Ok response, not 404.
            return Ok(personasGrupo);
        }

    }
}
