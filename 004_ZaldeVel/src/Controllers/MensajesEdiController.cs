/*
 * Handles EDI message records with EF Core: listing by date range, lookup and existence checks by
 * Id, proposing the next free Id_mensaje, saving and deleting. AutoMapper converts between
 * Mensajes_edi entities and Mensajes_ediDto. Save runs in a serializable transaction so that
 * choosing a new Id_mensaje and inserting the row commit together. Delete removes the row and
 * writes an audit entry, using the user from the request's name claim, inside one transaction.
 * Save and Delete both answer with an ApiResp body.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text.Json;
using System.Security.Claims;
using System.Data;
using AutoMapper;
namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class MensajesEdiController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly AutoMapper.IMapper mapper;
        public MensajesEdiController(SolrelorDbContext context, AutoMapper.IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }
        /// <summary>
        /// Gives an empty string when the user is not authenticated or has no claim of type "name".
        /// </summary>
        private string GetUsuario()
        {
            return HttpContext.User.Identity?.IsAuthenticated == true
                ? HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name")?.Value ?? ""
                : "";
        }
        [HttpGet("GetList")]
        public async Task<ActionResult<List<Mensajes_ediDto>>> GetList(
            [FromQuery] DateTime? fechaInicio,
            [FromQuery] DateTime? fechaFin)
        {
            var query = _context.Mensajes_edi.AsNoTracking().AsQueryable();

            if (fechaInicio.HasValue)
            {
                // Only the date part of the start bound is used, so a start at any time on day D
                // includes the whole of day D.
                query = query.Where(m => m.Fecha >= fechaInicio.Value.Date);
            }

            if (fechaFin.HasValue)
            {
                // The end bound is exclusive midnight after the given day: a fechaFin at any time
                // on day D keeps rows dated before the start of day D+1, so the whole of day D is
                // included.
                var hasta = fechaFin.Value.Date.AddDays(1);
                query = query.Where(m => m.Fecha < hasta);
            }

            // Newest first, with no paging.
            var lista = await query
                .OrderByDescending(m => m.Fecha)
                .ToListAsync();

            return Ok(mapper.Map<List<Mensajes_ediDto>>(lista));
        }
        [HttpGet("GetById/{id}")]
        public async Task<ActionResult<Mensajes_ediDto>> GetById(Guid id)
        {
            var entidad = await _context.Mensajes_edi
                .AsNoTracking()
                .FirstOrDefaultAsync(m => m.Id == id);

            if (entidad == null)
                return NotFound();

            return Ok(mapper.Map<Mensajes_ediDto>(entidad));
        }
        [HttpGet("Exists/{id}")]
        public async Task<ActionResult<bool>> Exists(Guid id)
        {
            bool existe = await _context.Mensajes_edi
                .AnyAsync(m => m.Id == id);

            return Ok(existe);
        }
        [HttpGet("GetNumeroLibre")]
        public async Task<ActionResult<long>> GetNumeroLibre()
        {
            // Casting to long? makes MaxAsync return null on an empty table instead of throwing,
            // so the first number offered is 1. Nothing reserves the number; Save chooses again if
            // it has been taken.
            var max = await _context.Mensajes_edi
                .MaxAsync(m => (long?)m.Id_mensaje);

            return Ok((max ?? 0) + 1);
        }
        [HttpPost("Save")]
        public async Task<ActionResult<ApiResp>> Save(Mensajes_ediDto dto)
        {
            ApiResp resp = new ApiResp();
            // An empty Id marks a new record; the fresh GUID makes the lookup below find nothing,
            // so the insert path is taken.
            if (dto.Id == Guid.Empty)
            {
                dto.Id = Guid.NewGuid();
            }

            // Serializable isolation covers the Id_mensaje checks, the insert and the update until
            // commit.
            var tx = await _context.Database.BeginTransactionAsync(IsolationLevel.Serializable);

            try
            {
                var entidad = await _context.Mensajes_edi
                    .FirstOrDefaultAsync(m => m.Id == dto.Id);

                if (entidad == null)
                {
                    // A missing Id_mensaje is handled like a taken one; in both cases the new
                    // number is max + 1, so if the highest existing number is 41 the record gets
                    // 42.
                    bool exists = dto.Id_mensaje == null;
                    if (!exists)
                    {
                        exists = await _context.Mensajes_edi.AnyAsync(m => m.Id_mensaje == dto.Id_mensaje);
                    }
                    if (exists)
                    {
                        var max = await _context.Mensajes_edi.MaxAsync(m => (long?)m.Id_mensaje);
                        dto.Id_mensaje = (max ?? 0) + 1;
                    }
                    
                    entidad = mapper.Map<Mensajes_edi>(dto);

                    _context.Mensajes_edi.Add(entidad);
                }
                else
                {
                    // For an existing row the DTO values are copied onto the tracked entity, so
                    // SaveChangesAsync issues an update; Id_mensaje is not checked for clashes on
                    // this path.
                    mapper.Map(dto, entidad);
                }

                await _context.SaveChangesAsync();

                // If anything before this line throws, the finally block disposes the uncommitted
                // transaction, which rolls it back.
                await tx.CommitAsync();

                // The returned JSON carries the Id and Id_mensaje actually stored, which can
                // differ from what the caller sent.
                resp.JsonObject = JsonSerializer.Serialize(dto);

                return Ok(resp);
            }
            finally
            {
                await tx.DisposeAsync();
            }
        }


        [HttpPost("Delete/{id}")]
        public async Task<ActionResult<ApiResp?>> Delete(Guid id)
        {
            ApiResp resp = new ApiResp();
            var entidad = await _context.Mensajes_edi
                .FirstOrDefaultAsync(m => m.Id == id);

            // A missing record is reported inside the ApiResp body with Error set, while the HTTP
            // status stays 200.
            if (entidad == null)
            {
                resp.AddError("El mensaje EDI indicado no existe.");
                resp.Error = true;
                return Ok(resp);
            }

            // The snapshot is taken before removal so the audit entry keeps the deleted values.
            string objetoJson = JsonSerializer.Serialize(mapper.Map<Mensajes_ediDto>(entidad));

            var tx = await _context.Database.BeginTransactionAsync();

            try
            {
                _context.Mensajes_edi.Remove(entidad);
                await _context.SaveChangesAsync();

                // The audit entry is written after the delete is saved and before commit,
                // recording the local time, the name claim and the removed record as JSON.
                _context.Auditoria_Insertar(
                    DateTime.Now,
                    GetUsuario(),
                    AuditoriaTipoProcesoEnum.MensajesEDI,
                    "Mensajes_edi",
                    AuditoriaTipoAccion.DELETE,
                    $"Eliminar mensaje EDI {id}",
                    "",
                    objetoJson
                );

                await tx.CommitAsync();

                resp.AddInfo("Mensaje EDI eliminado correctamente.");
                return Ok(resp);
            }
            finally
            {
                await tx.DisposeAsync();
            }
        }
    }
}
