/*
 * Records that the calling user signed a set of documents: the request is checked against the
 * signed-in identity, then each document is upserted into Firmas_documentos with a timestamp and
 * composed key inside one transaction. Either every upsert commits, or on any exception all are
 * rolled back and the exception message is returned as 400.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class FirmasDocumentosController : Controller
    {
        private readonly SolrelorDbContext _context;

        public FirmasDocumentosController(SolrelorDbContext context)
        {
            _context = context;
        }

        [HttpPost("Firmar")]
        public async Task<ActionResult> Firmar([FromBody] FirmarDocumentosRequest req)
        {
            if (req == null || string.IsNullOrEmpty(req.IdUsuario))
            {
                return BadRequest("IdUsuario requerido");
            }

            var idUsuarioActual = User.Identity?.Name;
            // The claimed user must match the authenticated name, ignoring case; when the identity
            // has no name the comparison fails, so the call gets 403.
            if (!string.Equals(req.IdUsuario, idUsuarioActual, StringComparison.OrdinalIgnoreCase))
            {
                return Forbid();
            }

            if (req.Documentos == null || req.Documentos.Count == 0)
            {
                return BadRequest("Lista de documentos vacía");
            }

            using (IDbContextTransaction transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    // Entries with null or empty SerieTipoDoc are skipped without error; if every
                    // entry is skipped, nothing is written and the call still returns 200.
                    foreach (var doc in req.Documentos.Where(x => !string.IsNullOrEmpty(x.SerieTipoDoc)))
                    {
                        // Read once per document, so signatures written in one request can carry
                        // slightly different times.
                        var fechaHora = DateTime.Now;
                        // Key is the date, then type and series zero-padded to 4 and number to 12,
                        // then the user: type 7, series A1, number 45, user u1 gives
                        // yyyyMMdd+0007+00A1+000000000045+u1; longer values are not cut.
                        var clave = $"{fechaHora:yyyyMMdd}{(doc.SerieTipoDoc ?? "").PadLeft(4, '0')}{(doc.Serie ?? "").PadLeft(4, '0')}{doc.Numero.ToString().PadLeft(12, '0')}{req.IdUsuario}";

                        // An existing signature for the same type, series, number and user gets
                        // the new time and key; otherwise a row is inserted with a fresh Guid id.
                        var sql = @"
IF EXISTS (SELECT 1 FROM Firmas_documentos WHERE SerieTipoDoc=@p0 AND Serie=@p1 AND Numero=@p2 AND Usuario=@p3)
    UPDATE Firmas_documentos SET Fecha_hora=@p4, Clave=@p5 WHERE SerieTipoDoc=@p0 AND Serie=@p1 AND Numero=@p2 AND Usuario=@p3
ELSE
    INSERT INTO Firmas_documentos (Id, SerieTipoDoc, Serie, Numero, Usuario, Fecha_hora, Clave)
    VALUES (@p6, @p0, @p1, @p2, @p3, @p4, @p5)";

                        await _context.Database.ExecuteSqlRawAsync(sql,
                            new Microsoft.Data.SqlClient.SqlParameter("@p0", doc.SerieTipoDoc),
                            new Microsoft.Data.SqlClient.SqlParameter("@p1", doc.Serie ?? ""),
                            new Microsoft.Data.SqlClient.SqlParameter("@p2", doc.Numero),
                            new Microsoft.Data.SqlClient.SqlParameter("@p3", req.IdUsuario),
                            new Microsoft.Data.SqlClient.SqlParameter("@p4", fechaHora),
                            new Microsoft.Data.SqlClient.SqlParameter("@p5", clave),
                            new Microsoft.Data.SqlClient.SqlParameter("@p6", Guid.NewGuid())
                        );
                    }
                    await transaction.CommitAsync();
                    return Ok();
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    return BadRequest(ex.Message);
                }
            }
        }
    }
}
