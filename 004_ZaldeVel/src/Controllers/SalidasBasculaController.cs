/*
 * Routes requests about BasculaDoc documents to DMSalidasBascula, which is injected through the
 * primary constructor. Guardar, Modificar and Anular pass the caller's "name" claim along. Those
 * three and GetParaEditar answer 400 when the ApiResp has Error set, sending the same response,
 * and 200 otherwise. GetLineasCosecha and Valida return the DM result with 200 without checking
 * it.
 */
using BelteFen;

using ZaldeVel.DM;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class SalidasBasculaController(DMSalidasBascula dm) : ControllerBase
{
    private string GetUsuario()
    {
        // Returns the first "name" claim's value, or an empty string when the user has none, so
        // the DM never receives a null user.
        if (!HttpContext.User.Claims.Any(x => x.Type == "name")) return "";
        return HttpContext.User.Claims.First(x => x.Type == "name").Value;
    }

    // POST api/SalidasBascula/LineasCosecha
    [HttpPost("LineasCosecha")]
    public ActionResult<List<LineaCosechaSalidaDto>> GetLineasCosecha([FromBody] List<Guid>? ids)
    {
        // A null or missing body becomes an empty list, so the DM never sees null.
        return Ok(dm.GetLineasCosecha(ids ?? []));
    }

    // POST api/SalidasBascula/Valida
    [HttpPost("Valida")]
    public ActionResult<ApiResp> Valida([FromBody] BasculaDoc doc)
    {
        // The validation result is returned as-is with 200, even when it reports errors.
        var result = dm.ValidaObjeto(doc);
        return Ok(result);
    }


    // POST api/SalidasBascula
    [HttpPost]
    public ActionResult<ApiResp<BasculaDoc>> Guardar([FromBody] BasculaDoc doc)
    {
        var result = dm.Guardar(GetUsuario(), doc);

        if (result.Error)
            return BadRequest(result);

        return Ok(result);
    }

    // GET api/SalidasBascula/ParaEditar?serie=X&numero=123
    [HttpGet("ParaEditar")]
    public ActionResult<ApiResp<BasculaDoc>> GetParaEditar([FromQuery] string serie, [FromQuery] long numero)
    {
        var result = dm.GetParaEditar(serie, numero);

        if (result.Error)
            return BadRequest(result);

        return Ok(result);
    }

    // PUT api/SalidasBascula
    [HttpPut]
    public ActionResult<ApiResp<BasculaDoc>> Modificar([FromBody] BasculaDoc doc)
    {
        var result = dm.Modificar(GetUsuario(), doc);

        if (result.Error)
            return BadRequest(result);

        return Ok(result);
    }

    // DELETE api/SalidasBascula?serie=X&numero=123
    [HttpDelete]
    public ActionResult<ApiResp> Anular([FromQuery] string serie, [FromQuery] long numero)
    {
        var result = dm.Anular(GetUsuario(), serie, numero);

        if (result.Error)
            return BadRequest(result);

        return Ok(result);
    }
}
