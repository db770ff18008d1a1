/*
 * Offers two authenticated endpoints over Movimientos. One asks the injected DMPonderacionPrecios
 * to run price weighting for a document in the background. The other deletes every Movimientos row
 * for one SerieTipoDoc and campaign. The first reports problems inside an ApiResp with HTTP 200,
 * while the second uses status codes and returns the number of rows removed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DM;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public class MovimientosController : ControllerBase
    {

        private readonly AgrocoopDbContext _context;
        private readonly DMPonderacionPrecios _ponderacion;

        public MovimientosController(AgrocoopDbContext context, DMPonderacionPrecios ponderacion)
        {
            _context = context;
            _ponderacion = ponderacion;
        }
        /// <summary>
        /// Lanza en segundo plano la ponderación de precios de un documento.
        /// </summary>
        [HttpPost("PonderarDocumento")]
        public ActionResult<ApiResp> PonderarDocumento([FromBody] SerieNumero documento)
        {
            ApiResp resp = new ApiResp();

            // Bad input still gets status 200, with the error carried inside ApiResp; Numero is
            // passed on without being checked.
            if (documento == null || string.IsNullOrWhiteSpace(documento.SerieTipoDoc) || string.IsNullOrWhiteSpace(documento.Serie))
            {
                resp.AddError("Faltan el tipo de documento o la serie.");
                return Ok(resp);
            }

            // The result of this call is not used, so the reply only confirms that the run was
            // requested, not that it finished or succeeded.
            _ponderacion.PonderarDocumentoEnSegundoPlano(documento.SerieTipoDoc, documento.Serie, documento.Numero);
            resp.AddInfo("Ponderación lanzada.");

            return Ok(resp);
        }

        /// <summary>
        /// Elimina todos los movimientos de una SerieTipoDoc + campaña.
        /// </summary>
        [HttpDelete("BySerieTipoDocCampana")]
        public async Task<ActionResult<int>> DeleteBySerieTipoDocCampana(string serieTipoDoc, int campana)
        {
            // A null, empty or blank serieTipoDoc is rejected with 400 before any query; campana
            // is taken as given.
            if (string.IsNullOrWhiteSpace(serieTipoDoc))
            {
                return BadRequest("Falta la serie de tipo de documento.");
            }

            // The matching rows are loaded into memory so that RemoveRange can mark each one
            // deleted, and their count becomes the response value.
            var aBorrar = await _context.Movimientos
                                        .Where(m => m.SerieTipoDoc == serieTipoDoc && m.Fk_campaña == campana)
                                        .ToListAsync();

            // With no matches it answers 0 without calling SaveChangesAsync.
            if (aBorrar.Count == 0)
            {
                return Ok(0);
            }

            _context.Movimientos.RemoveRange(aBorrar);

            try
            {
                await _context.SaveChangesAsync();
                return Ok(aBorrar.Count);
            }
            catch (Exception ex)
            {
                // A failed save returns 400 with the inner exception's message when there is one,
                // which is usually the database error wrapped by Entity Framework; otherwise it
                // uses the outer message.
                return BadRequest(ex.InnerException?.Message ?? ex.Message);
            }
        }
    }
}
