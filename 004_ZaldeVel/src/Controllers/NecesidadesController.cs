/*
 * Exposes five POST endpoints for article requirement data: technical sheet, totals, statistics, a
 * production dashboard and model-3 planning. Each action first checks the request body, then
 * builds a new DMNecesidades over the injected SolrelorDbContext, awaits the method of the same
 * name and returns its result with 200. Any exception is caught and turned into a Problem response
 * whose text comes from MsgError. No state is kept between calls apart from the injected context.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DM;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Necesidades de artículos.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class NecesidadesController : ControllerBase
    {
        /// <summary>
        /// Context passed to every DMNecesidades the actions create; each call builds its own
        /// instance rather than keeping one in a field.
        /// </summary>
        private readonly SolrelorDbContext _context;

        public NecesidadesController(SolrelorDbContext context)
        {
            _context = context;
        }

        [HttpPost("FichaTecnica")]
        [ProducesResponseType(typeof(NecesidadesResponse), 200)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<NecesidadesResponse>> FichaTecnica([FromBody] NecesidadesFichaTecnicaRequest request)
        {
            // The null-conditional makes a missing body and a missing list fail the same way, and
            // an empty list is rejected too, so FichaTecnica is only reached with at least one
            // article.
            if (request?.Articulos == null || !request.Articulos.Any())
                return BadRequest("La lista de artículos es obligatoria.");

            try
            {
                // The same steps repeat in the other four actions: create over the shared context,
                // await, wrap the result in 200.
                var dm = new DMNecesidades(_context);
                var resultado = await dm.FichaTecnica(request);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                // Problem() answers 500 with a ProblemDetails body whose detail is the MsgError
                // text, so the client sees the exception message.
                return Problem(MsgError("FichaTecnica", ex));
            }
        }

        [HttpPost("Totales")]
        [ProducesResponseType(typeof(NecesidadesResponse), 200)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<NecesidadesResponse>> Totales([FromBody] BelteFen.RequestGeneral request)
        {
            // This action and the three after it check only that a body arrived; any further
            // validation is left to DMNecesidades.
            if (request == null) return BadRequest("El request es obligatorio.");
            try
            {
                var dm = new DMNecesidades(_context);
                var resultado = await dm.Totales(request);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem(MsgError("Totales", ex));
            }
        }

        [HttpPost("Estadistica")]
        [ProducesResponseType(typeof(EstadisticaNecesidadesResponse), 200)]
        public async Task<ActionResult<EstadisticaNecesidadesResponse>> Estadistica([FromBody] BelteFen.RequestGeneral request)
        {
            if (request == null) return BadRequest("El request es obligatorio.");
            try
            {
                var dm = new DMNecesidades(_context);
                var resultado = await dm.Estadistica(request);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem(MsgError("Estadistica", ex));
            }
        }

        [HttpPost("CuadroMandoProduccion")]
        [ProducesResponseType(typeof(List<CuadroMandoProduccionDto>), 200)]
        public async Task<ActionResult<List<CuadroMandoProduccionDto>>> CuadroMandoProduccion([FromBody] BelteFen.CuadroMandoProduccionRequest request)
        {
            if (request == null) return BadRequest("El request es obligatorio.");
            try
            {
                var dm = new DMNecesidades(_context);
                var resultado = await dm.CuadroMandoProduccion(request);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem(MsgError("CuadroMandoProduccion", ex));
            }
        }

        [HttpPost("PlanificacionModelo3")]
        [ProducesResponseType(typeof(List<NecesidadesModelo3Dto>), 200)]
        public async Task<ActionResult<List<NecesidadesModelo3Dto>>> PlanificacionModelo3([FromBody] BelteFen.PlanificacionModelo3Request request)
        {
            if (request == null) return BadRequest("El request es obligatorio.");
            try
            {
                var dm = new DMNecesidades(_context);
                var resultado = await dm.PlanificacionModelo3(request);
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem(MsgError("PlanificacionModelo3", ex));
            }
        }

        /// <summary>
        /// Uses only the first level of inner exception. For example, op "Totales" with message "A"
        /// and inner "B" gives "Error Totales: A | Inner: B", and with no inner exception just
        /// "Error Totales: A".
        /// </summary>
        private static string MsgError(string op, Exception ex)
        {
            var inner = ex.InnerException?.Message;
            return $"Error {op}: {ex.Message}{(inner != null ? " | Inner: " + inner : "")}";
        }
    }
}
