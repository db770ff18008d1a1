using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DM;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Security;
using Condicion = Globales.Condicion;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Every action requires an authenticated user; the "name" claim, when present, is passed on as
    /// the user recorded by Save, Delete and the processing generation.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class CopagesController : ControllerBase
    {
        private readonly DbConnection dapperconnection;
        private readonly SolrelorDbContext context;
        private readonly IMapper mapper;
        private readonly DMs DMs;
        private readonly DMCopages dmCopages;

        public CopagesController(SolrelorDbContext context, IMapper mapper, DMs dms, DMCopages dmCopages)
        {
            this.context = context;
            this.mapper = mapper;
            DMs = dms;
            this.dmCopages = dmCopages;
            // Dapper queries run on the same connection the DbContext owns, so this controller
            // must not dispose it; Dapper opens and closes it per call when it is closed.
            dapperconnection = context.Database.GetDbConnection();
        }

        /// <summary>
        /// Obtiene la info ligera de un Copage por serie y número
        /// </summary>
        [HttpGet("short/{numero}")]
        public async Task<ActionResult<CopagesShortDTO>> GetCopageShort([FromQuery]string serie, long numero)
        {
            // Any query failure, including a bad column mapping into CopagesShortDTO, is returned
            // as 400 with the exception message rather than 500.
            try
            {
                CopagesShortDTO? copage = await dapperconnection
                    .QueryFirstOrDefaultAsync<CopagesShortDTO>(
                        "select * from Copages where Fk_serie = @serie and Numero = @numero;"
                        , new { serie, numero }
                    );

                // QueryFirstOrDefaultAsync yields null when no row matches serie and numero; the
                // default comparison is the same null check for this reference type.
                if (copage == null || copage == default)
                {
                    return NotFound();
                }

                return Ok(copage);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene el documento Copage completo por Id
        /// </summary>
        [HttpGet("full/{id}")]
        public ActionResult<CopageDoc> GetFullById(Guid id)
        {
            var doc = dmCopages.GetByIdFull(id);
            if (doc == null) return NotFound();
            return Ok(doc);
        }

        /// <summary>
        /// Obtiene el documento Copage completo por serie y numero
        /// </summary>
        [HttpGet("full")]
        public ActionResult<CopageDoc> GetFullByserieNumero([FromQuery] string serie, [FromQuery] long numero)
        {
            var doc = dmCopages.GetByserieNumero(serie, numero);
            if (doc == null) return NotFound();
            return Ok(doc);
        }

        /// <summary>
        /// Obtiene el siguiente numero disponible para una serie
        /// </summary>
        [HttpGet("numerolibre")]
        public ActionResult<long> GetNumeroLibre([FromQuery] string serie)
        {
            // The number is only read here, so two clients asking at once can receive the same
            // value before either saves.
            return Ok(dmCopages.GetNumeroLibre(serie));
        }

        /// <summary>
        /// Guarda un Copage completo
        /// </summary>
        [HttpPost]
        public ActionResult<ApiResp<CopageDoc>> Save([FromBody] CopageDoc doc)
        {
            // Without a "name" claim the user passed on is the empty string, not a failure.
            string usuario = "";
            if (HttpContext.User.Claims.Any(x => x.Type == "name"))
            {
                usuario = HttpContext.User.Claims.First(x => x.Type == "name").Value;
            }

            var result = dmCopages.Save(usuario, doc);
            // Business errors come back inside ApiResp with status 400, so callers read the
            // messages from the body in both cases.
            if (result.Error) return BadRequest(result);
            return Ok(result);
        }

        /// <summary>
        /// Elimina un Copage completo por serie y número
        /// </summary>
        [HttpDelete]
        public ActionResult<ApiResp> Delete([FromQuery] string serie, [FromQuery] long numero)
        {
            string usuario = "";
            if (HttpContext.User.Claims.Any(x => x.Type == "name"))
            {
                usuario = HttpContext.User.Claims.First(x => x.Type == "name").Value;
            }

            var result = dmCopages.Delete(usuario, serie, numero);
            if (result.Error) return BadRequest(result);
            return Ok(result);
        }

        /// <summary>
        /// Recalcula el reparto de variedades de un copage
        /// </summary>
        [HttpPost("RecalcularRepartoVariedades")]
        public ActionResult<ApiResp> RecalcularRepartoVariedades([FromQuery] string serie, [FromQuery] long numero)
        {
            var result = dmCopages.RecalcularRepartoVariedades(serie, numero);
            if (result.Error) return BadRequest(result);
            return Ok(result);
        }

        /// <summary>
        /// Genera el copage de procesado a partir de un copage de cosecha.
        /// </summary>
        [HttpPost("GenerarProcesadoDesdeCosecha")]
        public ActionResult<ApiResp<SerieNumero>> GenerarProcesadoDesdeCosecha([FromQuery] string serie, [FromQuery] long numero)
        {
            string usuario = "";
            if (HttpContext.User.Claims.Any(x => x.Type == "name"))
            {
                usuario = HttpContext.User.Claims.First(x => x.Type == "name").Value;
            }

            var result = dmCopages.GenerarProcesadoDesdeCosecha(usuario, serie, numero);
            if (result.Error) return BadRequest(result);
            return Ok(result);
        }

        /// <summary>
        /// Obtiene los repartos de las lineas de un copage
        /// </summary>
        [HttpGet("{idCopage}/repartos")]
        public ActionResult<List<Copages_lineas_repartosDto>> GetRepartos(Guid idCopage)
        {
            return Ok(dmCopages.GetRepartos(idCopage));
        }

        /// <summary>
        /// Guarda/actualiza los repartos de un copage.
        /// </summary>
        [HttpPost("{idCopage}/repartos")]
        public ActionResult<ApiResp> GuardarRepartos(Guid idCopage, [FromBody] List<Copages_lineas_repartosDto> repartos)
        {
            // GuardarRepartos reports failure only by throwing; its message is appended to the
            // ApiResp error text.
            try
            {
                dmCopages.GuardarRepartos(idCopage, repartos);
                return Ok(new ApiResp());
            }
            catch (Exception ex)
            {
                var er = new ApiResp();
                er.AddError("Error guardando los repartos del copage: " + ex.Message);
                return BadRequest(er);
            }
        }

        /// <summary>
        /// Articulos de salida con desglose de articulos de entrada.
        /// </summary>
        [HttpPost("ArticulosSalidaArticulosEntrada")]
        public ActionResult<List<DTO_Copage_articulos_salida_articulos_entrada>> GetArticulosSalidaArticulosEntrada([FromBody] Condicion cond)
        {
            try
            {
                // A missing body is replaced by an empty Condicion so the query still runs with
                // default conditions.
                var lista = dmCopages.GetArticulosSalidaArticulosEntrada(cond ?? new Condicion());
                return Ok(lista);
            }
            catch (Exception ex)
            {
                return Problem("Error en GetArticulosSalidaArticulosEntrada: " + ex.Message);
            }
        }
    }
}
