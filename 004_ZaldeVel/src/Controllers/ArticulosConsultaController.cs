/*
 * Returns EAN codes, groupings and other-tax rows from three SQL Server views for a batch of
 * article codes, for authenticated callers. Each endpoint passes the request through CodigosJson,
 * which cleans the codes and serializes them into one JSON array. That array travels as a single
 * @Codigos parameter and is expanded by OPENJSON inside the IN clause, so the number of SQL
 * parameters stays the same however many codes are sent. An empty or missing list returns 200 with
 * no rows without querying the database.
 */
using System.Data;
using System.Text.Json;
using ZaldeVel.DataContext;
using BelteFen;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Metadata;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers;

[ApiController]
[Route("api/[controller]")]
[Authorize]
public class ArticulosConsultaController : ControllerBase
{
    /// <summary>
    /// OPENJSON with path '$' turns each element of the JSON string array into a row whose Codigo
    /// column is read as nvarchar(50).
    /// </summary>
    private const string Codigos = "(SELECT Codigo FROM OPENJSON(@Codigos) WITH (Codigo nvarchar(50) '$'))";

    private readonly System.Data.Common.DbConnection _dapper;

    public ArticulosConsultaController(SolrelorDbContext context)
    {
        _dapper = context.Database.GetDbConnection();
    }
    [HttpPost("EAN")]
    [ProducesResponseType(typeof(IEnumerable<V_ArticulosEANDto>), 200)]
    public async Task<ActionResult<IEnumerable<V_ArticulosEANDto>>> EAN([FromBody] BelteFen.ArticulosConsultaPeticionDto peticion)
    {
        var json = CodigosJson(peticion);
        if (json is null)
            return Ok(Enumerable.Empty<V_ArticulosEANDto>());
        // With IncluirSinEan false, articles without an EAN are left out; with true they appear
        // with a null CodigoEAN.
        var sqlEan = "SELECT * FROM V_ArticulosEAN WHERE Codigo IN " + Codigos
                   + (peticion.IncluirSinEan ? "" : " AND CodigoEAN IS NOT NULL")
                   + " ORDER BY Codigo, CodigoEAN";
        var filas = await _dapper.QueryAsync<V_ArticulosEANDto>(sqlEan, new { Codigos = json }, commandTimeout: 180);
        return Ok(filas);
    }

    [HttpPost("Grupos")]
    [ProducesResponseType(typeof(IEnumerable<V_ArticulosAgrupacionesDto>), 200)]
    public async Task<ActionResult<IEnumerable<V_ArticulosAgrupacionesDto>>> Grupos([FromBody] BelteFen.ArticulosConsultaPeticionDto peticion)
    {
        var json = CodigosJson(peticion);
        if (json is null)
            return Ok(Enumerable.Empty<V_ArticulosAgrupacionesDto>());

        var sqlGrupos = "SELECT * FROM V_ArticulosAgrupaciones WHERE Codigo_articulo IN " + Codigos
                      + " ORDER BY Codigo_articulo, Codigo_grupo";
        var filas = await _dapper.QueryAsync<V_ArticulosAgrupacionesDto>(sqlGrupos, new { Codigos = json }, commandTimeout: 180);
        return Ok(filas);
    }

    [HttpPost("OtrosImpuestos")]
    [ProducesResponseType(typeof(IEnumerable<V_ArticulosOtrosImpuestosDto>), 200)]
    public async Task<ActionResult<IEnumerable<V_ArticulosOtrosImpuestosDto>>> OtrosImpuestos([FromBody] BelteFen.ArticulosConsultaPeticionDto peticion)
    {
        var json = CodigosJson(peticion);
        if (json is null)
            return Ok(Enumerable.Empty<V_ArticulosOtrosImpuestosDto>());

        var sqlImpuestos = "SELECT * FROM V_ArticulosOtrosImpuestos WHERE Codigo_articulo IN " + Codigos
                         + " ORDER BY Codigo_articulo, Codigo_impuesto";
        var filas = await _dapper.QueryAsync<V_ArticulosOtrosImpuestosDto>(sqlImpuestos, new { Codigos = json }, commandTimeout: 180);
        return Ok(filas);
    }

    private static string? CodigosJson(BelteFen.ArticulosConsultaPeticionDto peticion)
    {
        // Example: [" A1 ", "A1", "", "B2"] becomes ["A1","B2"]; Distinct compares ordinally, so
        // "a1" and "A1" are both kept.
        var codigos = (peticion?.Codigos ?? new List<string>())
            .Where(c => !string.IsNullOrWhiteSpace(c))
            .Select(c => c.Trim())
            .Distinct()
            .ToList();
        // Null, rather than an empty array, signals the callers to skip the query.
        return codigos.Count == 0 ? null : JsonSerializer.Serialize(codigos);
    }
}
