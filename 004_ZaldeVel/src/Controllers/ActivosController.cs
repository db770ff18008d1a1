/*
 * Exposes fixed-asset operations as an authorized API under api/Activos, handing nearly every
 * request to one DMActivos object and wrapping its result in an HTTP response. The base class gets
 * the same context and mapper plus the string "Activos". The endpoints read, save, delete, rename
 * and split assets, and return report data sets. Save and delete pass along the caller's "name"
 * claim. Report endpoints send a message when nothing matched. Otherwise they serialize the
 * DataSet to JSON and compress it into ApiResp.JsonObject.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AppFunciones;
using AutoMapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NLog;
using System.Linq;
using System.Collections.Generic;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ActivosController : BasesControladors<ActivosDto, Activos>
    {
        /// <summary>
        /// Built in the constructor over the same context and mapper given to the base class, so
        /// these endpoints and the inherited ones work on one DbContext per controller instance.
        /// </summary>
        private readonly DMActivos _dm;

        public ActivosController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Activos")
        {
            _dm = new DMActivos(context, mapper);
        }

        /// <summary>
        /// Obtener un activo completo, con todos sus apartados
        /// </summary>
        [HttpGet("Full")]
        public ActionResult<ActivosFullDto> GetFull([FromQuery] string codigo)
        {
            var activo = _dm.GetFull(codigo);
            // GetFull returning null becomes 404. Any non-null DTO is sent as it is.
            if (activo == null)
                return NotFound();
            return Ok(activo);
        }

        /// <summary>
        /// Obtener un activo completo, con todos sus apartados y sus movimientos
        /// </summary>
        [HttpGet("FullConMovimientos")]
        public ActionResult<ActivosFullConMovimientosDto> GetFullConMovimientos([FromQuery] string codigo)
        {
            var activo = _dm.GetFullConMovimientos(codigo);
            if (activo == null)
                return NotFound();
            return Ok(activo);
        }

        /// <summary>
        /// Guardar un activo completo, con todos sus apartados
        /// </summary>
        [HttpPost("Save")]
        public ActionResult<ApiResp> SaveFull(ActivosFullDto dto)
        {
            // The user name comes from the "name" claim. It stays an empty string when the
            // identity is missing or unauthenticated, or when the claim is absent, and that empty
            // string is still passed to Save.
            string usuario = "";
            if ((HttpContext.User.Identity?.IsAuthenticated ?? false))
                usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name")?.Value ?? "";

            // The ApiResp from Save is sent with HTTP 200 in every case, so the client reads the
            // outcome from the response body rather than from the status code.
            var res = _dm.Save(usuario, dto);
            return Ok(res);
        }

        /// <summary>
        /// Borrar un activo, sus movimiento y reparto
        /// </summary>
        [HttpDelete("DeleteFull")]
        public ActionResult<ApiResp> DeleteFull([FromQuery] string codigo)
        {
            // Same user lookup as SaveFull, including the empty-string fallback.
            string usuario = "";
            if ((HttpContext.User.Identity?.IsAuthenticated ?? false))
                usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name")?.Value ?? "";

            // As with Save, the result is returned with 200 whatever it contains.
            var res = _dm.Delete(usuario, codigo);
            return Ok(res);
        }

        /// <summary>
        /// Obtener los activos relacionados con el código especificado
        /// </summary>
        [HttpGet("Related")]
        public ActionResult<List<ActivosRelacionadoDto>> GetRelated([FromQuery] string codigo)
        {
            var data = _dm.GetRelated(codigo);
            return Ok(data);
        }

        /// <summary>
        /// Cambio del código de un activo
        /// </summary>
        [HttpPost("CambioCodigo")]
        public ActionResult<ApiResp> CambioCodigo([FromQuery] string codigoOrigen, [FromQuery] string codigoDestino)
        {
            // Both codes are read from the query string even though this is a POST with no body.
            var data = _dm.CambioCodigo(codigoOrigen, codigoDestino);
            return Ok(data);
        }

        /// <summary>
        /// Realizar la división de un activo
        /// </summary>
        [HttpPost("Division")]
        public ActionResult<ApiResp> DivisionActivo(ActivosProcesosDto dto)
        {
            var data = _dm.DivisionActivo(dto);
            return Ok(data);
        }

        /// <summary>
        /// Obtener el dataset de inventario
        /// </summary>
        [HttpPost("Inventario")]
        public ActionResult<ApiResp> GetDataSetInventario(ActivosCondicionDto condicion)
        {
            var dataSet = _dm.GetDataSetInventario(condicion);
            // Only the first table is checked. A DataSet with no tables, or with zero rows in
            // table 0, yields the "no records" ApiResp built with true. Rows in later tables are
            // not considered.
            if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
                return Ok(new ApiResp(true, "No existe ningún registro con los criterios especificados"));


            ApiResp resultado = new ApiResp();
            // The DataSet is serialized to JSON and then compressed, so a client must decompress
            // with the matching routine before parsing. The flag of a default ApiResp marks this
            // as the data case.
            resultado.JsonObject = Funciones.CompressString(Funciones.SerializeDataSetToJson(dataSet));
            return Ok(resultado);
        }

        /// <summary>
        /// Obtener el dataset de la ficha de activos
        /// </summary>
        [HttpPost("Ficha")]
        public ActionResult<ApiResp> GetDataSetFichaActivos(ActivosCondicionDto condicion)
        {
            var dataSet = _dm.GetDataSetFichaActivos(condicion);
            // Same empty rule and JSON compression as the Inventario endpoint.
            if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
                return Ok(new ApiResp(true, "No existe ningún registro con los criterios especificados"));

            ApiResp resultado = new ApiResp();
            resultado.JsonObject = Funciones.CompressString(Funciones.SerializeDataSetToJson(dataSet));
            return Ok(resultado);
        }

        /// <summary>
        /// Obtener el dataset del extracto
        /// </summary>
        [HttpPost("Extracto")]
        public ActionResult<ApiResp> GetDataSetExtracto(ActivosCondicionDto condicion)
        {
            var dataSet = _dm.GetDataSetExtracto(condicion);
            // Same empty rule and JSON compression as the Inventario endpoint.
            if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
                return Ok(new ApiResp(true, "No existe ningún registro con los criterios especificados"));

            ApiResp resultado = new ApiResp();
            resultado.JsonObject = Funciones.CompressString(Funciones.SerializeDataSetToJson(dataSet));
            return Ok(resultado);
        }

        /// <summary>
        /// Obtener LOS ACTIVOS
        /// </summary>
        [HttpGet("VActivos")]
        public ActionResult<List<V_ActivosDto>> GetVActivos()
        {
            var activos = _dm.GetVActivos();
            return Ok(activos);
        }

        /// <summary>
        /// Obtener si existe el reparto indicado
        /// </summary>
        [HttpGet("RepartoExiste/{fkCodigoReparto}")]
        public ActionResult<bool> RepartoExiste([FromQuery] string fkActivo, short fkCodigoReparto)
        {
            // fkCodigoReparto is bound from the route segment as a short and fkActivo from the
            // query string, e.g. GET api/Activos/RepartoExiste/3?fkActivo=X.
            var existe = _dm.RepartoExiste(fkActivo, fkCodigoReparto);
            return Ok(existe);
        }

        /// <summary>
        /// Obtener los repartos de los activos
        /// </summary>
        [HttpGet("VActivosRepartos")]
        public ActionResult<List<V_ActivosRepartosDto>> GetVActivosRepartos()
        {
            var activos = _dm.GetVActivosRepartos();
            return Ok(activos);
        }

        /// <summary>
        /// Obtener el primer número de movimiento libre
        /// </summary>
        [HttpGet("NumeroLibre")]
        public ActionResult<long> GetNumeroLibre([FromQuery] string tipoMov)
        {
            // The result comes from GetNumeroLibreReal on the data object.
            var res = _dm.GetNumeroLibreReal(tipoMov);
            return Ok(res);
        }

        /// <summary>
        /// Crear movimientos
        /// </summary>
        [HttpPost("CreateMovimientos")]
        public ActionResult<ApiResp> CreateMovimientos(List<Movs_inmovilizadoDto> movimientos)
        {
            // Any exception thrown while creating the movements is caught and turned into
            // ApiResp(true, message) with HTTP 200. Success returns a default ApiResp.
            try
            {
                _dm.CreateMovimientos(movimientos);
                return Ok(new ApiResp());
            }
            catch (Exception ex)
            {
                return Ok(new ApiResp(true, ex.Message));
            }
        }
    }
}
