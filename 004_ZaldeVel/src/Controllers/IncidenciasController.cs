/*
 * Exposes an authenticated REST API under api/Incidencias. It reads incident descriptions, serves
 * lookup lists, checks whether a document exists, and manages "acciones fincas", which are
 * Incidencia rows of the app incident type held in the parameters row. Each action queries through
 * the injected database context, mostly without tracking, and builds DTOs with the injected
 * mapper, either after loading or by projecting inside the query. The closing date and the app
 * incident type both come from GetParametrosAsNoTracking, so the date filters and the fincas
 * endpoints depend on that row's values. Write endpoints save through the same context and turn
 * any save exception into a 400.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.EntityFrameworkCore;
using BelteFen;

namespace ZaldeVel.Controllers
{
    // El controlador debe estar protegido. En la solicitud, el encabezado de autorización debe tener una propiedad
    // Portador = < signo de Bearer seguido de un espacio más el token >
    [Controller]
    [Authorize] // Habilitar autenticación
    [Route("api/[controller]")]
    public class IncidenciasController : ControllerBase
    {
        /// <summary>
        /// Database context injected for the request; every query and save in this controller goes
        /// through it.
        /// </summary>
        SolrelorDbContext _context;
        /// <summary>
        /// Mapper used both for in-memory Map calls and for ProjectTo, which builds the DTO shape
        /// into the SQL query.
        /// </summary>
        IMapper _mapper;

        public IncidenciasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        /// <summary>
        /// Loads the whole view into memory first and only then reads the parameters and filters by
        /// the closing date. It keeps rows whose start is on or after the closing date and whose
        /// end is not before it. If the end date is nullable, a missing end passes, because a
        /// lifted comparison with null is false. Example: with a closing date of 1 March, a row
        /// starting 5 March with no end is kept and a row starting 20 February is dropped.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_IncidenciasDescripcionesDto>>> GetAll()
        {
            var result = await _context.V_IncidenciasDescripciones
                .AsNoTracking()
                .ToListAsync();

            // Alias of the same list; it is replaced by the filtered copy below.
            var result_fechas = result;

            var PARAMS = _context.GetParametrosAsNoTracking();
            // Without a closing date nothing can be filtered, so the request fails with 400
            // instead of returning every row.
            if (PARAMS.Fecha_cierre_incidencias == null)
            {
                return BadRequest("No hay fecha cierre en parametros.");
            }
            else
            {
                result_fechas = result_fechas.Where(e => e.Fecha_inicio >= PARAMS.Fecha_cierre_incidencias && !(e.Fecha_fin < PARAMS.Fecha_cierre_incidencias)).ToList();
            }
            return Ok(_mapper.Map<IEnumerable<V_IncidenciasDescripcionesDto>>(result_fechas));
        }

        /// <summary>
        /// Returns 404 both when the id does not exist and when the row falls before the closing
        /// date, so a caller can't tell hidden rows from absent ones.
        /// </summary>
        [HttpGet("{id:long}")]
        public async Task<ActionResult<V_IncidenciasDescripcionesDto>> Get(long id)
        {
            var dbValue = await _context.V_IncidenciasDescripciones.AsNoTracking().FirstOrDefaultAsync(e => e.Id == id);
            if (dbValue == null)
            {
                return NotFound();
            }

            Parametros PARAMS = _context.GetParametrosAsNoTracking();

            // A missing closing date gives a 400 with no message, unlike GetAll.
            if (PARAMS.Fecha_cierre_incidencias == null)
            {
                return BadRequest();
            }
            else if((dbValue.Fecha_inicio < PARAMS.Fecha_cierre_incidencias 
                || dbValue.Fecha_fin < PARAMS.Fecha_cierre_incidencias))
            { 
                return NotFound();
            }

            return Ok(_mapper.Map<V_IncidenciasDescripcionesDto>(dbValue));
        }

        /// <summary>
        /// Builds the query step by step: each supplied parameter adds one Where, and any parameter
        /// left out filters nothing. No closing-date limit applies here, unlike GetAll.
        /// </summary>
        [HttpGet("filtered")]
        public async Task<ActionResult<IEnumerable<V_IncidenciasDescripcionesDto>>> GetFiltered([FromQuery] byte? tipoRegistro, [FromQuery] DateTime? fechaInicio, [FromQuery] DateTime? fechaFin, [FromQuery] int? usuario)
        {
            var query = _context.V_IncidenciasDescripciones.AsNoTracking().AsQueryable();

            if (tipoRegistro.HasValue)
            {
                // The byte parameter is compared against the column cast to nullable int.
                query = query.Where(e => (int?)e.Tipo_registro == tipoRegistro.Value);
            }

            if (fechaInicio.HasValue)
            {
                query = query.Where(e => e.Fecha_inicio >= fechaInicio.Value);
            }

            // Both date bounds test the start date, so a row matches when it starts between
            // fechaInicio and fechaFin inclusive, and its end date plays no part. Example: 1 May
            // to 31 May keeps a row starting 10 May that ends in June. A fechaFin of 31 May at
            // midnight drops rows starting later that same day.
            if (fechaFin.HasValue)
            {
                query = query.Where(e => e.Fecha_inicio <= fechaFin.Value);
            }

            // ✅ Afegir filtre per usuari
            if (usuario.HasValue && usuario.Value != int.MinValue)
            {
                // int.MinValue is treated like an absent value, so a client can send it to mean
                // all users.
                query = query.Where(e => e.Fk_usuario == usuario.Value);
            }

            // Newest first; ProjectTo shapes the DTO in SQL, so only the mapped columns are read.
            var result = await query.OrderByDescending(e => e.Fecha_inicio).ProjectTo<V_IncidenciasDescripcionesDto>(_mapper.ConfigurationProvider).ToListAsync();

            return Ok(result);
        }


        /// <summary>
        /// Answers 200 with a null value when no person has that code, rather than 404.
        /// </summary>
        [HttpGet("cargoByPersona")]
        public async Task<ActionResult<short?>> GetCargoByPersona([FromQuery] string codigo)
        {
            var persona = await _context.Personas
                .AsNoTracking()
                .FirstOrDefaultAsync(p => p.Codigo == codigo);

            return Ok(persona?.Fk_cargo_habitual);
        }

        /// <summary>
        /// Same lookup as GetCargoByPersona, but against projects.
        /// </summary>
        [HttpGet("cargoByProyecto")]
        public async Task<ActionResult<short?>> GetCargoByProyecto([FromQuery] string codigo)
        {
            var proyecto = await _context.Proyecto
                .AsNoTracking()
                .FirstOrDefaultAsync(p => p.Codigo == codigo);

            return Ok(proyecto?.Fk_cargo_habitual);
        }

        /// <summary>
        /// serieTipoDoc picks the table, and tipoDoc is matched against that table's Serie column
        /// together with numero. An unknown serieTipoDoc matches no case, so the result stays
        /// false.
        /// </summary>
        [HttpGet("documentoExiste")]
        public async Task<ActionResult<bool>> DocumentoExiste([FromQuery] string serieTipoDoc, [FromQuery] string tipoDoc, [FromQuery] long numero)
        {

            bool result = false;
            switch (serieTipoDoc)
            {
                case "AV":
                    result = await _context.AlbaranesVenta.AnyAsync(d => d.Serie == tipoDoc && d.Numero == numero);
                    break;
                case "FV":
                    result = await _context.Facturas_venta.AnyAsync(d => d.Serie == tipoDoc && d.Numero == numero);
                    break;
                case "FC":
                    result = await _context.FacturasCompra.AnyAsync(d => d.Serie == tipoDoc && d.Numero == numero);
                    break;
                case "FS":
                    result = await _context.Facturas_simpl_cabecera.AnyAsync(d => d.Serie == tipoDoc && d.Numero == numero);
                    break;
                case "PS":
                    // For PS, numero is taken as the forecast version and tipoDoc is ignored. In
                    // the default unchecked context, numbers outside -32768..32767 wrap to another
                    // version instead of failing.
                    Int16 versionPrevision = (Int16)numero;
                    result = await _context.Previsiones_versiones.AnyAsync(d => d.Version == versionPrevision);
                    break;
                case "PV":
                    result = await _context.PedidosVenta.AnyAsync(d => d.Serie == tipoDoc && d.Numero == numero);
                    break;
                case "CV":
                    result = await _context.Contratos_venta.AnyAsync(d => d.Serie == tipoDoc && d.Numero == numero);
                    break;



            }
            

            return Ok(result);
        }

        [HttpGet("parametrosAppVisitas")]
        public async Task<ActionResult<Parametros_app_visitasDto>> GetParametrosAppVisitas()
        {
            // Reads only the settings row whose Codigo is 1; any other rows are ignored.
            var params_app_visitas = await _context.Parametros_app_visitas
                .AsNoTracking()
                .FirstOrDefaultAsync(p => p.Codigo == 1);

            // A missing row gives a success result with a null value, not 404.
            if (params_app_visitas == null)
                return Ok((Parametros_app_visitasDto)null);

            // Mapeo manual porque el automapper no lo ha mapeado
            var dto = new Parametros_app_visitasDto
            {
                Codigo = params_app_visitas.Codigo,
                Fk_tipo_incidencia = params_app_visitas.Fk_tipo_incidencia,
                Fk_proyecto = params_app_visitas.Fk_proyecto,
                Ver_todos_clientes = params_app_visitas.Ver_todos_clientes
            };

            return Ok(dto);
        }

        [HttpGet("tagsDescripciones")]
        public async Task<ActionResult<List<string>>> GetTagsDescripciones()
        {
            // Rows with a null description are skipped, so the list holds only real strings;
            // duplicates are kept.
            var descripciones = await _context.Tags_descripciones
                .AsNoTracking()
                .Where(t => t.Descripcion != null)
                .Select(t => t.Descripcion)
                .ToListAsync();

            return Ok(descripciones);
        }

        [HttpGet("proyectos")]
        public async Task<ActionResult<IEnumerable<ProyectoShortDto>>> GetProyectos()
        {
            var result = await _context.Proyecto
                .ProjectTo<ProyectoShortDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            if(result == null)
            {
                return BadRequest();
            }
            return Ok(result);
        }

        [HttpGet("users")]
        public async Task<ActionResult<IEnumerable<UsersDto>>> GetUsers()
        {
            var result = await _context.Users
                .ProjectTo<UsersDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            if (result == null)
            {
                return BadRequest();
            }
            return Ok(result);
        }


        [HttpGet("tipoincidencia")]
        public async Task<ActionResult<IEnumerable<TipoIncidenciaShortDto>>> GetTipoIncidencia()
        {
            var result = await _context.Tipo_incidencia
                .ProjectTo<TipoIncidenciaShortDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            if (result == null)
            {
                return BadRequest();
            }
            return Ok(result);
        }

        [HttpGet("asientoscodigosreparto")]
        public async Task<ActionResult<IEnumerable<AsientosCodigosRepartoShortDto>>> GetAsientosCodigosReparto()
        {
            var result = await _context.Asientos_codigos_reparto
                .ProjectTo<AsientosCodigosRepartoShortDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            if (result == null)
            {
                return BadRequest();
            }
            return Ok(result);
        }

        /// <summary>
        /// Returns true only when the parameters row has a non-empty app incident type, which the
        /// fincas endpoints filter and save by.
        /// </summary>
        [HttpGet("accionesfincas/comprovar")]
        public async Task<ActionResult<bool>> ComprovacioPrevia()
        {
            var PARAMS = _context.GetParametrosAsNoTracking();

            if (!string.IsNullOrEmpty(PARAMS.App_tipo_incidencia))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Lists every Incidencia of the app incident type, then fills Finca on each one with a
        /// separate project query, so N actions cost N+1 queries.
        /// </summary>
        [HttpGet("accionesfincas")]
        public async Task<ActionResult<IEnumerable<AccionFincasDTO>>> GetAccionesFinca()
        {
            var PARAMS = _context.GetParametrosAsNoTracking();
            var lista = await _context.Incidencia
                .AsNoTracking()
                .Where(e => e.Fk_tipo_incidencia == PARAMS.App_tipo_incidencia) // solo los que te interesan
                .ToListAsync();

            // ToList turns the mapped items into a list, so the Finca set on each item below stays
            // in the response.
            var mapejat = _mapper.Map<IEnumerable<AccionFincasDTO>>(lista).ToList();

            for (int i = 0; i < mapejat.Count; i++)
            {
                var accion = mapejat[i];
                var proyecto = await _context.Proyecto
                    .AsNoTracking()
                    .FirstOrDefaultAsync(e => e.Codigo == mapejat[i].Fk_proyecto);
                // Finca becomes an empty string when the project code matches no project.
                accion.Finca = proyecto?.Descripcion ?? "";
            }

            return Ok(mapejat);
        }


        /// <summary>
        /// Unlike the list endpoint, this does not check the incident type, so any Incidencia id is
        /// returned.
        /// </summary>
        [HttpGet("accionesfincas/{id}")]
        public async Task<ActionResult<AccionFincasDTO>> GetAccionFinca(int id)
        {
            var accion = await _context.Incidencia.AsNoTracking().FirstOrDefaultAsync(e=>e.Id==id);
            if (accion == null)
            {
                return NotFound();
            }

            var dto = _mapper.Map<AccionFincasDTO>(accion);

            // Same project lookup as in the list: the description of the matching project, or an
            // empty string when none matches.
            dto.Finca = (await _context.Proyecto.AsNoTracking().FirstOrDefaultAsync(x => x.Codigo == dto.Fk_proyecto))?.Descripcion ?? "";

            return Ok(dto);

        }

        [HttpPost("accionesfincas")]
        public async Task<ActionResult<AccionFincasDTO>> PostAccionFinca([FromBody] AccionFincasDTO accion_in)
        {
            var PARAMS = _context.GetParametrosAsNoTracking();
            //tranformamos el DTO en modelo tabla y la añadimos a la base datos
            var accion = _mapper.Map<Incidencia>(accion_in);
            // Server-set fields override whatever the client sent: the creation time from the
            // local clock, the app incident type from the parameters, and Tipo_registro 1.
            accion.Fecha_creacion = DateTime.Now;
            accion.Fk_tipo_incidencia = PARAMS.App_tipo_incidencia; //guardamos el tipo incidencia app
            accion.Tipo_registro = 1;
            _context.Incidencia.Add(accion);
            try
            {
                // When the key is generated by the database, EF fills accion.Id on save. That id
                // goes into the route values of the 201 response, which carries no body.
                await _context.SaveChangesAsync();
                //con el id e la nota creada, devolvemos el id en CreatedAtAction
                return CreatedAtAction(nameof(PostAccionFinca), new { id = accion.Id });
            }
            catch (Exception)
            {
                return BadRequest();
            }
        }

        [HttpPut("accionesfincas/{id}")]
        public async Task<ActionResult> PutAccionFinca(int id, [FromBody] AccionFincasDTO accion_in)
        {
            // The id in the route and the id in the body must match, or the request gets a 400.
            if (id != accion_in.Id)
            {
                return BadRequest();
            }

            // Loaded with tracking so the assignments below are saved; DTO fields other than the
            // four copied are ignored.
            var accion = await _context.Incidencia.FirstOrDefaultAsync(e => e.Id == id);
            if (accion == null)
            {
                return NotFound();
            }

            // Mapear solo los campos editables
            accion.Nota_interna = accion_in.Nota_interna;
            accion.Notificar = accion_in.Notificar;
            accion.Resolucion = accion_in.Resolucion;
            accion.Eliminada = accion_in.Eliminada;


            // Update marks every property of the entity as modified, so the save writes all
            // columns, not only the four changed ones.
            _context.Incidencia.Update(accion);

            try
            {
                await _context.SaveChangesAsync();
                return Ok();
            }
            catch (Exception)
            {
                return BadRequest();
            }
        }

        [HttpDelete("accionesfincas/{id}")]
        public async Task<ActionResult> DeleteAccionFinca(int id)
        {
            // Removes the row for any Incidencia with that id, whatever its incident type.
            var incidencia = await _context.Incidencia.FirstOrDefaultAsync(e => e.Id == id);
            if (incidencia == null)
            {
                return NotFound();
            }
            _context.Incidencia.Remove(incidencia);
            try
            {
                await _context.SaveChangesAsync();
                return Ok();

            }
            catch (Exception)
            {
                return BadRequest();
            }
        }

        [HttpGet("accionesfincas/idusers")]
        public async Task<ActionResult<int?>> GetIdUsers([FromQuery] string id)
        {
            // The id string is matched against both Fk_persona and Usuario_beldedex. The first row
            // the database returns wins, and the result is null when none matches.
            var incidencia = await _context.Users.AsNoTracking().FirstOrDefaultAsync(e => e.Fk_persona == id || e.Usuario_beldedex == id);
            return Ok(incidencia?.Codigo);
        }
    }
}
