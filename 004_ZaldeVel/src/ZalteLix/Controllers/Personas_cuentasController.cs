using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// Obtiene los datos de las cuentas de una persona cada una de sus empresas
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class Personas_cuentasController : ControllerBase
    {
        private readonly AgrocoopDbContext _context;
        private readonly IMapper mapper;

        /// <summary>
        /// Constructor del controlador Personas_cuentasController
        /// </summary>
        /// <param name="context">Contexto de la base de datos</param>
        /// <param name="mapper">Mapping de la base de datos</param>
        public Personas_cuentasController(AgrocoopDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        #region Endpoints
        /// <summary>
        /// Obtiene los datos de las cuentas
        /// </summary>
        /// <returns>La lista de cuentas</returns>
        /// <response code="200">Devuelve un objeto <strong>Personas_cuentasDto</strong> cuando se obtiene toda la lista de cuentas</response>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Personas_cuentasDto>>> GetPersonasCuentas()
        {
            // When the context exposes no Personas_cuentas set, the endpoint answers 404 without
            // querying.
            if (_context.Personas_cuentas is null)
            {
                return NotFound();
            }
            // Loads every account of every person, without paging, before mapping to DTOs.
            var personaCuenta = mapper.Map<IEnumerable<Personas_cuentasDto>>(await _context.Personas_cuentas.ToListAsync());
            return Ok(personaCuenta);
        }

        /// <summary>
        /// Obtiene los datos de las cuentas filtrando por un determinado id
        /// </summary>
        /// <param name="id">el id de la persona filtro</param>
        /// <returns>Una cuenta</returns>
        /// <response code="200">Devuelve un objeto <strong>Personas_cuentasDto</strong> cuando se encuentra correctamente el <strong>id</strong> en la base de datos</response>
        /// <response code="404">Cuando <strong>id</strong> suministrado no se encuentra en la base de datos</response>
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Personas_cuentasDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<Personas_cuentasDto>> GetPersonaCuenta(string id)
        {
            if (_context.Personas_cuentas is null)
            {
                return NotFound();
            }
            // FindAsync looks the id up by primary key and returns an entity already tracked by
            // this context without a database round trip. The key must be a single value of the
            // string type.
            var personaCuenta = await _context.Personas_cuentas.FindAsync(id);

            if (personaCuenta is null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<Personas_cuentasDto>(personaCuenta));
        }

        /// <summary>
        /// Obtiene los datos de las cuentas filtrando por una persona
        /// </summary>
        /// <param name="codigo_persona">El id de la persona filtro</param>
        /// <returns>Un objeto del tipo <strong>Personas_cuentasDto</strong>correspondiente a la persona</returns>
        /// <response code="200">Devuelve un array de objetos de tipo <strong>Personas_cuentasDto</strong> cuando se encuentra correctamente el <strong>id</strong> en la base de datos</response>
        /// <response code="404">Cuando <strong>id</strong> suministrado no se encuentra en la base de datos</response>
        [HttpGet("GetByPersona/{codigo_persona}")]
        [ProducesResponseType(typeof(Personas_cuentasDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetByPersona(string codigo_persona)
		{
            // ToListAsync returns an empty list, never null, so a person with no accounts gets 200
            // with an empty array.
            var personaCuenta = await _context.Personas_cuentas.Where(e => e.Codigo_persona == codigo_persona).ToListAsync();

            if (personaCuenta is null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<Personas_cuentasDto>>(personaCuenta));
        }
        #endregion
    }
}
