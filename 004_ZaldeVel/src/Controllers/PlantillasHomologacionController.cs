/*
 * Serves homologation templates, keyed by the string Codigo, through BasesControladors and adds
 * Full endpoints that read, create and replace a template together with its Plantillas_hom_lineas
 * in one request. Lines point to their header through Fk_cabecera, which create and update set
 * from the header code. PlantillaExists turns failed saves into 409 or 404.
 */
using System;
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

[ApiController]
[Route("api/[controller]")]
[Authorize]
public class PlantillasHomologacionController(SolrelorDbContext context, IMapper mapper)
    : BasesControladors<Plantillas_homologacionDto,Plantillas_homologacion>(context, mapper, nameof(Plantillas_homologacion))
{
    [HttpGet("Full")]
    [ProducesResponseType(typeof(Plantillas_homologacionFullDto), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<Plantillas_homologacionFullDto>> GetPlantillaFull(
        [FromQuery] string codigo)
    {
        // Read-only lookup by the query-string code, with the lines loaded in the same query.
        var plantilla = await context.Plantillas_homologacion
            .Include(x => x.Plantillas_hom_lineas)
            .AsNoTracking()
            .FirstOrDefaultAsync(x => x.Codigo==codigo);

        if (plantilla==null)
            return NotFound();

        return Ok(fer.Map<Plantillas_homologacionFullDto>(plantilla));
    }

    [HttpPost("Full")]
    [ProducesResponseType(typeof(Plantillas_homologacionFullDto), 201)]
    [ProducesResponseType(409)]
    public async Task<ActionResult<Plantillas_homologacionFullDto>> PostPlantillaFull(Plantillas_homologacionFullDto dto)
    {
        var plantilla = fer.Map<Plantillas_homologacion>(dto);

        // Each line gets the header code as its foreign key before joining the header's
        // collection, so adding the header inserts the lines with it; the line list must not be
        // null or the loop throws.
        foreach (var lineaDto in dto.Plantillas_hom_lineas)
        {
            var linea = fer.Map<Plantillas_hom_lineas>(lineaDto);
            linea.Fk_cabecera = plantilla.Codigo; // asignamos la FK
            plantilla.Plantillas_hom_lineas.Add(linea);
        }

        context.Plantillas_homologacion.Add(plantilla);

        try
        {
            await context.SaveChangesAsync();
        }
        catch (DbUpdateException)
        {
            // A failed save whose code already exists is answered with 409; any other failure
            // propagates.
            if (await PlantillaExists(dto.Codigo))
                return Conflict();

            throw;
        }

        // The 201 response's Location points at GET Full with the same code as its query value.
        return CreatedAtAction(
            nameof(GetPlantillaFull),
            new { codigo = plantilla.Codigo },
            fer.Map<Plantillas_homologacionFullDto>(plantilla));
    }


    [HttpPut("Full")]
    [ProducesResponseType(204)]
    [ProducesResponseType(400)]
    [ProducesResponseType(404)]
    public async Task<IActionResult> PutPlantillaFull(
        [FromQuery] string codigo,
        Plantillas_homologacionFullDto dto)
    {
        if (codigo!=dto.Codigo)
            return BadRequest();

        // The transaction groups the header update, line deletes and inserts; returning before
        // commit disposes it uncommitted, which rolls it back.
        using var transaction = await context.Database.BeginTransactionAsync();

        try
        {
            // Tracked load, unlike the GET, so changes mapped onto these entities are saved.
            var plantilla = await context.Plantillas_homologacion
                .Include(x => x.Plantillas_hom_lineas)
                .FirstOrDefaultAsync(x => x.Codigo==codigo);

            if (plantilla==null)
                return NotFound();

            fer.Map(dto, plantilla);

            // Borrar líneas que ya no están en el DTO
            var lineasIds = dto.Plantillas_hom_lineas.Select(l => l.Id).ToList();
            var lineasEliminadas = plantilla.Plantillas_hom_lineas
                .Where(l => !lineasIds.Contains(l.Id))
                .ToList();
            foreach (var linea in lineasEliminadas)
                context.Plantillas_hom_lineas.Remove(linea);

            // Actualizar o añadir líneas
            foreach (var lineaDto in dto.Plantillas_hom_lineas)
            {
                var lineaExistente = plantilla.Plantillas_hom_lineas
                    .FirstOrDefault(l => l.Id==lineaDto.Id);
                if (lineaExistente!=null)
                {
                    fer.Map(lineaDto, lineaExistente);
                }
                else
                {
                    var nuevaLinea = fer.Map<Plantillas_hom_lineas>(lineaDto);
                    nuevaLinea.Fk_cabecera = codigo;
                    context.Plantillas_hom_lineas.Add(nuevaLinea);
                }
            }

            await context.SaveChangesAsync();
            await transaction.CommitAsync();
            return NoContent();
        }
        catch (DbUpdateConcurrencyException)
        {
            // After a concurrency failure, a template deleted meanwhile gives 404; otherwise the
            // exception propagates.
            await transaction.RollbackAsync();
            if (!await PlantillaExists(codigo))
                return NotFound();
            throw;
        }
    }


    private async Task<bool> PlantillaExists(string codigo)
    {
        return await context.Plantillas_homologacion.AnyAsync(e => e.Codigo==codigo);
    }
}
