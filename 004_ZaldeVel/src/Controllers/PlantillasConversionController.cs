/*
 * Serves conversion templates through BasesControladors and adds endpoints that read, create and
 * delete their lines in Plantilla_conversion_linea, matched to a template by Fk_plantilla. Each
 * write endpoint saves at once, so every call is its own unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers;

/// <inheritdoc />
/// <summary>PlantillasConversionController</summary>
[ApiController]
[Authorize]
[Route("api/[controller]")]
public class PlantillasConversionController(SolrelorDbContext context, IMapper mapper)
    : BasesControladors<Plantilla_conversionDto, Plantilla_conversion>(context, mapper, nameof(Plantilla_conversion))
{
    /// <summary>
    /// Keeps the primary-constructor arguments for the line endpoints below.
    /// </summary>
    private readonly SolrelorDbContext _context = context;
    private readonly IMapper _mapper = mapper;

    // Líneas de una plantilla
    [HttpGet("GetLineas/{id}")]
    public async Task<ActionResult<List<Plantilla_conversion_lineaDto>>> GetLineas(int id)
    {
        // An unknown template id is not an error here: it returns 200 with an empty list.
        var lineas = await _context.Plantilla_conversion_linea
            .AsNoTracking()
            .Where(x => x.Fk_plantilla==id)
            .ToListAsync();

        var dtos = _mapper.Map<List<Plantilla_conversion_lineaDto>>(lineas);
        return Ok(dtos);
    }

    // Crear línea
    [HttpPost("Linea")]
    public async Task<ActionResult<Plantilla_conversion_lineaDto>> CreateLinea([FromBody] Plantilla_conversion_lineaDto dto)
    {
        var entity = _mapper.Map<Plantilla_conversion_linea>(dto);
        _context.Plantilla_conversion_linea.Add(entity);
        await _context.SaveChangesAsync();

        // Mapping after the save lets values EF Core reads back on insert, such as a generated
        // key, appear in the response; the Location header is left empty.
        var result = _mapper.Map<Plantilla_conversion_lineaDto>(entity);
        return Created("", result);
    }

    // Borrar línea
    [HttpDelete("Linea/{codigo}")]
    public async Task<ActionResult> DeleteLinea(long codigo)
    {
        // FindAsync looks up by primary key, checking entities this context already tracks before
        // querying.
        var linea = await _context.Plantilla_conversion_linea.FindAsync(codigo);
        if (linea == null) return NotFound();
        _context.Plantilla_conversion_linea.Remove(linea);
        await _context.SaveChangesAsync();
        return Ok();
    }

    // Borrar todas las líneas de una plantilla
    [HttpDelete("Lineas/{plantillaId}")]
    public async Task<ActionResult> DeleteAllLineas(int plantillaId)
    {
        // Lines are loaded before removal because RemoveRange works on entity instances; with no
        // lines it still returns 200.
        var lineas = await _context.Plantilla_conversion_linea
            .Where(x => x.Fk_plantilla == plantillaId)
            .ToListAsync();
        _context.Plantilla_conversion_linea.RemoveRange(lineas);
        await _context.SaveChangesAsync();
        return Ok();
    }
}
