/*
 * Exposes read-only traceability lookups over documents, lots and people as HTTP endpoints that
 * need an authorized caller. Each action builds a fresh DMTrazabilidad on the injected
 * SolrelorDbContext, awaits one of its methods with the request values, and returns the result in
 * a 200 response. The context field is the only state the actions share, and no action needs
 * another to be called first. Any exception raised along the way is caught and turned into a
 * Problem response that carries its message.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DM;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class TrazabilidadController : ControllerBase
    {
        /// <summary>
        /// The constructor sets this once. Every action passes this same context to its own
        /// DMTrazabilidad, so all their queries run through one context per controller instance.
        /// </summary>
        private readonly SolrelorDbContext _context;

        public TrazabilidadController(SolrelorDbContext context)
        {
            _context = context;
        }

        // GET: api/Trazabilidad/EXISTS_DOCUMENTO/123?tipo=FAC&serie=A
        [HttpGet("EXISTS_DOCUMENTO/{numero}")]
        [ProducesResponseType(typeof(bool), 200)]
        public async Task<ActionResult<bool>> EXISTS_DOCUMENTO([FromQuery] string tipo, [FromQuery] string serie, long numero)
        {
            try
            {
                // A new DMTrazabilidad is built on each call instead of being kept in a field, so
                // nothing from one request's work carries into another except the shared context.
                DMTrazabilidad dmTrazabilidad = new DMTrazabilidad(_context);
                // The document is identified by three parts together: tipo and serie from the
                // query string and numero from the route. For example,
                // EXISTS_DOCUMENTO/123?tipo=FAC&serie=A gives (FAC, A, 123).
                bool existe = await dmTrazabilidad.ExistsDocumento(tipo, serie, numero);
                return Ok(existe);
            }
            catch (Exception ex)
            {
                // Problem defaults to status 500 and puts the exception message in the detail
                // field, so the caller gets an error body instead of the bool.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        // GET: api/Trazabilidad/LINEAS_DOCUMENTO/123?tipo=FAC&serie=A
        [HttpGet("LINEAS_DOCUMENTO/{numero}")]
        [ProducesResponseType(typeof(List<LineaDocumentoDTO>), 200)]
        public async Task<ActionResult<List<LineaDocumentoDTO>>> LINEAS_DOCUMENTO([FromQuery] string tipo, [FromQuery] string serie, long numero)
        {
            try
            {
                DMTrazabilidad dmTrazabilidad = new DMTrazabilidad(_context);
                var resultado = await dmTrazabilidad.GetLineasDocumento(tipo, serie, numero);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        // GET: api/Trazabilidad/DOCUMENTOS_ASOCIADOS/123?tipo=FAC&serie=A
        [HttpGet("DOCUMENTOS_ASOCIADOS/{numero}")]
        [ProducesResponseType(typeof(List<LineaDocumentoDTO>), 200)]
        public async Task<ActionResult<List<LineaDocumentoDTO>>> DOCUMENTOS_ASOCIADOS([FromQuery] string tipo, [FromQuery] string serie, long numero)
        {
            try
            {
                DMTrazabilidad dmTrazabilidad = new DMTrazabilidad(_context);
                var resultado = await dmTrazabilidad.GetDocumentosAsociados(tipo, serie, numero);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        // GET: api/Trazabilidad/DOCUMENTOS_POR_LOTE?lote=ABC123
        [HttpGet("DOCUMENTOS_POR_LOTE")]
        [ProducesResponseType(typeof(List<LineaDocumentoDTO>), 200)]
        public async Task<ActionResult<List<LineaDocumentoDTO>>> DOCUMENTOS_POR_LOTE([FromQuery] string lote)
        {
            try
            {
                DMTrazabilidad dmTrazabilidad = new DMTrazabilidad(_context);
                // Unlike the document lookups, this query is keyed only by the lot code taken from
                // the query string.
                var resultado = await dmTrazabilidad.GetDocumentosPorLote(lote);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        // POST: api/Trazabilidad/DOCUMENTOS_POR_PERSONA
        [HttpPost("DOCUMENTOS_POR_PERSONA")]
        [ProducesResponseType(typeof(List<LineaDocumentoDTO>), 200)]
        public async Task<ActionResult<List<LineaDocumentoDTO>>> DOCUMENTOS_POR_PERSONA([FromBody] TrazabilidadConsultaDto consulta)
        {
            try
            {
                DMTrazabilidad dmTrazabilidad = new DMTrazabilidad(_context);
                // The three body fields are passed by position, so their order here must match the
                // parameter order of GetDocumentosPorPersona.
                var resultado = await dmTrazabilidad.GetDocumentosPorPersona(consulta.SerieTipoDoc, consulta.Persona, consulta.Estado);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        // GET: api/Trazabilidad/BUSCAR_POR_SU_REFERENCIA?tipo=FAC&suRef=ABC123
        [HttpGet("BUSCAR_POR_SU_REFERENCIA")]
        [ProducesResponseType(typeof(List<SerieNumeroRespDto>), 200)]
        public async Task<ActionResult<List<SerieNumeroRespDto>>> BUSCAR_POR_SU_REFERENCIA([FromQuery] string tipo, [FromQuery] string suRef)
        {
            try
            {
                DMTrazabilidad dmTrazabilidad = new DMTrazabilidad(_context);
                // This lookup uses the document type plus suRef, and it returns SerieNumeroRespDto
                // items instead of document lines.
                var resultado = await dmTrazabilidad.BuscarPorSuReferencia(tipo, suRef);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
    }
}
