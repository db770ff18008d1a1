/*
 * HTTP front for DMReto, which is injected and does all the work. Each action passes the body or
 * route value to DMReto and wraps the result in 200. Any exception becomes a Problem response
 * whose text joins the exception message with its inner exception's message, if there is one.
 * GetTransaccionesPendientes calls DMReto synchronously; the other four actions await it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using BelteFen;
using ZaldeVel.DM;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public class RetoController : ControllerBase
    {
        private readonly DMReto dmReto;

        public RetoController(DMReto dmReto)
        {
            this.dmReto = dmReto;
        }

        [HttpPost("GetTransaccionesPendientes")]
        public ActionResult<List<RetoTransaccionPreviewDto>> GetTransaccionesPendientes([FromBody] RetoPendientesRequestDto req)
        {
            if (req == null) return BadRequest();
            try
            {
                var result = dmReto.GetTransaccionesPendientes(req);
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Only one level of inner exception is reported. For example, outer message A with
                // inner message B gives "A - B".
                return Problem(ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message);
            }
        }

        [HttpPost("Enviar")]
        public async Task<ActionResult<List<RetoEnvioResultadoDto>>> Enviar([FromBody] RetoEnviarRequestDto req)
        {
            // A missing body or an empty Transacciones list gets 400 before DMReto is called.
            if (req == null || !req.Transacciones.Any()) return BadRequest();
            try
            {
                var result = await dmReto.Enviar(req);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem(ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message);
            }
        }

        [HttpPost("Eliminar")]
        public async Task<ActionResult<RetoEliminarResultadoDto>> Eliminar([FromBody] RetoEliminarRequestDto req)
        {
            if (req == null) return BadRequest();
            try
            {
                var result = await dmReto.Eliminar(req);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem(ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message);
            }
        }

        /// <summary>
        /// The int route constraint stops non-numeric identifiers from matching this route at all.
        /// </summary>
        [HttpGet("VerificarMapa/{identificador:int}")]
        public async Task<ActionResult<RetoVerificarMapaDto>> VerificarMapa(int identificador)
        {
            try
            {
                var result = await dmReto.VerificarMapa(identificador);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem(ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message);
            }
        }

        /// <summary>
        /// Takes no input and returns DMReto's whole list.
        /// </summary>
        [HttpGet("ConsultaMapa")]
        public async Task<ActionResult<List<RetoConsultaMapaDto>>> ConsultaMapa()
        {
            try
            {
                var result = await dmReto.ConsultaMapa();
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem(ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message);
            }
        }
    }
}
