/*
 * Serves HTTP endpoints for series numbering and document lookup. Three GET actions pass a series
 * code, a TipoSerie route value and, in one of them, a date to numbering methods on the shared
 * _context, and return the long they produce. Any exception from those methods becomes a problem
 * response. ExistDoc maps a short document-type code to one table and checks whether a row with
 * the given series and number exists. GetDoc loads a whole document through CargarDocDto and
 * returns it as JSON text wrapped in an ApiResp. Every action answers 404 when _context is null.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Net.Http;
using System.Text.Json;

namespace ZaldeVel.Controllers
{
    [Authorize]
    public partial class DocsController : ControllerBase
    {
        /// <summary>
        /// Variant that takes a date: serie and fecha come from the query string, tipo from the
        /// route.
        /// </summary>
        [HttpGet("GetNumeroLibreSeriesFecha/{tipo}")]
        [ProducesResponseType(typeof(long), 200)]
        [ProducesResponseType(400)]
        public ActionResult<long> GetNumeroLibreSeriesFecha([FromQuery] string serie, BelteFen.TipoSerie tipo, [FromQuery] DateTime fecha)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                return Ok(_context.GetNumeroLibreSeries(serie, tipo, fecha));
            }
            catch (Exception ex)
            {
                // Problem with no status code gives a 500 response whose detail is the exception
                // message.
                return this.Problem(ex.Message, null, null, null, null);
            }
        }

        [HttpGet("GetNumeroLibreSeries/{tipo}")]
        [ProducesResponseType(typeof(long), 200)]
        [ProducesResponseType(400)]
        public ActionResult<long> GetNumeroLibreSeries([FromQuery] string serie, BelteFen.TipoSerie tipo)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                // Same context method as the dated action, with null as the date.
                return Ok(_context.GetNumeroLibreSeries(serie, tipo, null));
            }
            catch (Exception ex)
            {
                return this.Problem(ex.Message, null, null, null, null);
            }
        }

        [HttpGet("GetUltimoContadorMasUnoSeries/{tipo}")]
        [ProducesResponseType(typeof(long), 200)]
        [ProducesResponseType(400)]
        public ActionResult<long> GetUltimoContadorMasUnoSeries([FromQuery] string serie, BelteFen.TipoSerie tipo)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                // Calls a different context method from the two GetNumeroLibre actions, with the
                // same series and type inputs.
                return Ok(_context.GetUltimoContadorMasUnoSeries(serie, tipo));
            }
            catch (Exception ex)
            {
                return this.Problem(ex.Message, null, null, null, null);
            }
        }

        [HttpPost("ExistDoc")]
        [ProducesResponseType(typeof(bool), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<bool>> ExistDoc(BelteFen.SerNumTipoDocDTO docTocheck)
        {
            if (_context == null)
            {
                return NotFound();
            }

            string sSerie = docTocheck.Serie;
            long nNumero=docTocheck.Numero;
            string tSerocNum = docTocheck.SerieTipoDoc;
            // Starts false, so a type code that matches no branch below returns false rather than
            // an error.
            bool bExit = false;

            // Codes are compared case-sensitively and exactly, so "cv" or " CV" match nothing and
            // yield false.
            if (tSerocNum == "CV")
            {
                bool bexist = await _context.Contratos_venta.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "PR")
            {
                bool bexist = await _context.Pres_venta.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "PV")
            {
                bool bexist = await _context.Ped_venta.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "AV")
            {
                bool bexist = await _context.Alb_venta.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "FV")
            {
                bool bexist = await _context.Facturas_venta.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "FS")
            {
                bool bexist = await _context.Facturas_simpl_cabecera.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "CC")
            {
                bool bexist = await _context.Contratos_compra.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "PC")
            {
                bool bexist = await _context.Ped_compra.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "AC")
            {
                bool bexist = await _context.Alb_compra.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "FC")
            {
                bool bexist = await _context.Fac_compra.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "AL")
            {
                bool bexist = await _context.Alb_liq.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "LIQ")
            {
                bool bexist = await _context.Liquidaciones.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "OP")
            {
                // Production orders keep their series in Fk_serie rather than Serie.
                bool bexist = await _context.Op.AnyAsync(x => x.Fk_serie  == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "HC")
            {
                bool bexist = await _context.Hoja_carga_cabecera.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "CP")
            {
                // Like OP, this table keys the series on Fk_serie.
                bool bexist = await _context.Copages.AnyAsync(x => x.Fk_serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "EX") //Expedientes internos
            {
                bool bexist = await _context.Expediente.AnyAsync(x => x.Serie == sSerie && x.Numero == nNumero);
                bExit = bexist;
            }
            else if (tSerocNum == "PS") //Previsiones de ventas
            {
                // The series is ignored here and only the number is used, as a version. The cast
                // keeps the low 16 bits in the default unchecked context, so 70000 becomes 4464
                // and is checked as version 4464.
                short version = (short)nNumero;
                bool bexist = await _context.Previsiones_versiones.AnyAsync(x => x.Version == version);
                bExit = bexist;
            }
            else if (tSerocNum == "PAG") //Pagos a cuenta
            {
                // Another Fk_serie table, matched on series and number like the others.
                bool bexist = await _context.Pagos_cuenta.AnyAsync(x => x.Fk_serie==sSerie && x.Numero == nNumero);
                bExit = bexist;
            }

            // The answer is always 200 with true or false. A missing document does not produce a
            // 404.
            return Ok(bExit);
        }

        [HttpPost("GetDoc")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<ApiResp>> GetDoc(BelteFen.DocDto docToGet)
        {
            if (_context == null)
            {
                return NotFound();
            }

            // Only Tipo, Serie and Numero are read from the posted DTO. Any other fields it
            // carries are ignored.
            BelteFen.DocDto? docDto = await CargarDocDto(docToGet.Tipo, docToGet.Serie, docToGet.Numero);
            if (docDto == null)
            {
                // A null from CargarDocDto means no document was found for that type, series and
                // number.
                return NotFound();
            }

            var result = new BelteFen.ApiResp();
            // The document is serialized into a string field, so the response body is JSON whose
            // JsonObject value is itself a JSON text the client must parse a second time.
            result.JsonObject = System.Text.Json.JsonSerializer.Serialize<BelteFen.DocDto>(docDto);

            return Ok(result);
        }
    
    }
}
