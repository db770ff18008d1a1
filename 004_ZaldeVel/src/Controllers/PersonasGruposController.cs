/*
 * Serves groups of persons at api/PersonasGrupos and adds read and unlink actions over the
 * many-to-many link between Personas and Personas_grupos, reached from either side through the
 * Codigo_persona and Codigo_grupo collections. Each action builds its own query on the shared
 * context and shapes results with fer, apart from two that return hand-built objects.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class PersonasGruposController : BasesControladors<Personas_gruposDto, Personas_grupos>
    {
        public PersonasGruposController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_grupos")
        {
        }
        [HttpGet("GetGruposByCodigoPersona")]
        public async Task<IEnumerable<Personas_gruposDto>> GetGruposByCodigoPersona([FromQuery] string codigo)
        {
            // Keeps groups whose Codigo_persona collection holds the given person code; ProjectTo
            // turns the DTO mapping into the SQL projection, so no Personas_grupos entities are
            // loaded.
            return await context.Personas_grupos.Where(e => e.Codigo_persona.Any(p => p.Codigo == codigo)).ProjectTo<Personas_gruposDto>(fer.ConfigurationProvider).ToListAsync();

          
        }

        [HttpGet("GetPersonasPertenecientesAGrupo/{codigo}")]
        public async Task<ActionResult<IEnumerable<PersonasNombre?>>> GetPersonasPertenecientesAGrupo(int codigo)
        {
            // A non-empty Razon_social becomes the name as is; otherwise Nombre, Apellido1 and
            // Apellido2 are joined with spaces, nulls as "", and only the ends are trimmed, so
            // "Ana", null, "Ruiz" gives "Ana  Ruiz".
            List<PersonasNombre?>? listaPersonas = await context.Personas.AsNoTracking().Where(x=>x.Codigo_grupo.Any(y=>y.Codigo==codigo)).Select(x=>new PersonasNombre() { Codigo=x.Codigo, NombreCompleto = (x.Razon_social??"")!="" ?  x.Razon_social: ((x.Nombre??"") + " " + (x.Apellido1??"") + " " + (x.Apellido2??"")).Trim() }).ToListAsync();


            return Ok(listaPersonas);
        }


        /// <summary>
        /// codigosUsados stays an IQueryable and is never run by itself, so EF folds it into the
        /// groups query as a subquery and only groups linked to at least one person come back.
        /// </summary>
        [HttpGet("GetPersonasGruposEnUso")]
        public async Task<ActionResult<IEnumerable<Personas_gruposDto>>> GetPersonasGruposEnUso()
        {
            //1o obtengo todos los códigos de la tabla Personas, que tengan algún código en su campo "fK_Grupos"
            //marco el resultado como NoTracking ya que solo interesan campos con codigos y dichos codigos solo unos pocos
            
            IQueryable<int> codigosUsados = context.Personas.AsNoTracking().SelectMany(x=>x.Codigo_grupo).Select(x=>x.Codigo).Distinct();
                
        
            //2o una vez tengo los códigos en esa tabla...
            List<Personas_grupos> listaPersonasGrupos =await context.Personas_grupos.AsNoTracking().Where(x=>codigosUsados.Contains(x.Codigo)).ToListAsync();

            return Ok(fer.Map<IEnumerable<Personas_gruposDto>>(listaPersonasGrupos));

        }

        [HttpGet("GetPersonasAgrupacionesDTO")]
        public async Task<ActionResult<IEnumerable<Personas_agrupacionesDTO>>> GetPersonasAgrupacionesDTO()
        {
            //cargo todas las personas que tengan codigos en su campo "codigo_grupo"


            List<Personas_agrupacionesDTO> listaAgrupaciones = new List<Personas_agrupacionesDTO>();

            // Include loads each person's groups in the same query, and Any() drops persons with
            // no group.
            List<Personas> listaPersonas = await context.Personas.AsNoTracking().Include(x => x.Codigo_grupo).Where(x => x.Codigo_grupo.Any()).ToListAsync();


            foreach(var persona in listaPersonas)
            {
                // One DTO per person-group pair: a person in groups 3 and 7 yields two rows.
                listaAgrupaciones.AddRange(persona.Codigo_grupo.Select(x=>new Personas_agrupacionesDTO()
                {
                    Codigo_persona=persona.Codigo,
                    Codigo_grupo=x.Codigo
                }));
            }

            return Ok(listaAgrupaciones);


        }

        /// <summary>
        /// This GET changes data: codigo_grupo comes from the route and codigo_persona from the
        /// query string; the person is loaded with tracking so the removal below is seen on save.
        /// </summary>
        [HttpGet("BorrarPersonaGrupo/{codigo_grupo}")]
        public async Task<ActionResult<bool>> BorrarPersonaGrupo([FromQuery] string codigo_persona, int codigo_grupo)
        {
            Personas? persona = await context.Personas.Include(p => p.Codigo_grupo).FirstOrDefaultAsync(p => p.Codigo == codigo_persona);
            if (persona == null)
            {
                // An unknown person code gives 404.
                return NotFound();
            }

            var relationToRemove = persona.Codigo_grupo.FirstOrDefault(g => g.Codigo == codigo_grupo);
            if (relationToRemove != null)
            {
                // Only the link leaves the person's collection; SaveChangesAsync writes it.
                persona.Codigo_grupo.Remove(relationToRemove);
                await context.SaveChangesAsync();
            }

            // true is returned both after removing the link and when the person was not in that
            // group.
            return true;
        }

    }

}
