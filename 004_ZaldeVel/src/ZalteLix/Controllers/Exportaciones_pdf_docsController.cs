/*
 * Web API controller, open only to authenticated callers, that keeps one record per exported
 * document PDF: a two-letter document type code, a series, a number and the date of the last
 * export. Single-record lookup, insert or update, and delete go through Entity Framework using
 * that three-part key. The pending-documents query uses Dapper on the context's own connection. It
 * lists documents from four source tables that still have no record.
 */
using AutoMapper;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using SolrelorNetCoreDataDTOs.DTOModelsPropios;
using Dapper;
using System.Text;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Exportaciones_pdf_docsController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Connection taken from the EF context, so Dapper queries reach the same database. The
        /// context owns the connection, and this controller never opens or disposes it.
        /// </summary>
        private readonly DbConnection dapperConn;

        public Exportaciones_pdf_docsController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = _context.Database.GetDbConnection();

        }

        // GET: api/Exportaciones_pdf_docs
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Exportaciones_pdf_docsDto>>> GetExportaciones_pdf_docs()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // Loads the whole table with no paging or filter, then maps each entity to its DTO.
            var listado = await _context.Exportaciones_pdf_docs.ToListAsync();
            var listadoDto = mapper.Map<IEnumerable<Exportaciones_pdf_docsDto>>(listado);
            return Ok(listadoDto);
        }

        /// <summary>
        /// Uses POST so the key can arrive in the request body. Only Serie_tipo_doc, Serie_doc and
        /// Numero_doc of the DTO are read.
        /// </summary>
        [HttpPost("GetByEntity")]
        [ProducesResponseType(typeof(Exportaciones_pdf_docsDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<AccionFincasDTO>> GetByEntity(Exportaciones_pdf_docsDto objAlta)
        {
            if (_context.Exportaciones_pdf_docs == null)
            {
                return NotFound();
            }
            // FindAsync takes key values positionally, so type, series and number must follow the
            // order of the composite key configured for this entity.
            Exportaciones_pdf_docs? obj = await _context.Exportaciones_pdf_docs.FindAsync(objAlta.Serie_tipo_doc, objAlta.Serie_doc, objAlta.Numero_doc);

            if (obj == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<Exportaciones_pdf_docsDto>(obj) );
        }
        

        // GET: api/Exportaciones_pdf_docs/GetDocsPendientesExportarPdf
        [HttpGet("GetDocsPendientesExportarPdf")]
        [ProducesResponseType(typeof(TipoDocSerieNumeroDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<TipoDocSerieNumeroDto>>> GetDocsPendientesExportarPdf()
        {
            if (_context.Exportaciones_pdf_docs == null)
            {
                return NotFound();
            }

            // Builds an anti-join: the union tags each source row with a type code, and the LEFT
            // JOIN with "IS NULL" keeps only rows with no export record. For example, a Fac_compra
            // row with series A and number 5 comes back as FC, A, 5 until a record with FC, A, 5
            // exists.
            StringBuilder sb = new();
            sb.AppendLine("SELECT DD.Serie_tipo_doc AS TipoSerie, DD.Serie, DD.Numero");
            sb.AppendLine("FROM");
            sb.AppendLine("    (SELECT 'AC' as Serie_tipo_doc, Serie, Numero  FROM Alb_compra");
            // A UNION takes its column names from the first SELECT, so Fk_serie from Op and
            // Copages comes out as Serie.
            sb.AppendLine("    UNION ALL SELECT 'OP' as Serie_tipo_doc, Fk_serie, Numero  FROM Op");
            sb.AppendLine("    UNION ALL SELECT 'CP' as Serie_tipo_doc, Fk_serie, Numero  FROM Copages");
            sb.AppendLine("    UNION ALL SELECT 'FC' as Serie_tipo_doc, Serie, Numero  FROM Fac_compra) AS DD");
            sb.AppendLine("LEFT JOIN Exportaciones_pdf_docs AS EE");
            sb.AppendLine("ON EE.Serie_tipo_doc = DD.Serie_tipo_doc");
            sb.AppendLine("AND EE.Serie_doc = DD.Serie");
            sb.AppendLine("AND EE.Numero_doc = DD.Numero");
            sb.AppendLine("WHERE EE.Numero_doc IS NULL");


            // The aliases TipoSerie, Serie and Numero are what Dapper matches by name to the DTO
            // properties.
            var retornaQry = await dapperConn.QueryAsync<TipoDocSerieNumeroDto>(sb.ToString());
 
            return Ok(retornaQry.ToList());
        }
        

        // POST: api/Exportaciones_pdf_docs
        [HttpPost]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<Exportaciones_pdf_docs>> PostExportaciones_pdf_docs(Exportaciones_pdf_docsDto objAlta)
        {
            if (_context.Exportaciones_pdf_docs == null)
            {
                return Problem("Entity set 'SolrelorDbContext.Exportaciones_pdf_docs'  is null.");
            }
            // Acts as an upsert. An existing record only gets its export date overwritten, and a
            // missing one is created from all four DTO fields.
            Exportaciones_pdf_docs? obj = await _context.Exportaciones_pdf_docs.FindAsync(objAlta.Serie_tipo_doc, objAlta.Serie_doc, objAlta.Numero_doc);

            if(obj != null)
                obj.Fecha_ultima_exp = objAlta.Fecha_ultima_exp;
            else
            {
                obj = new Exportaciones_pdf_docs()
                {
                    Serie_tipo_doc = objAlta.Serie_tipo_doc,
                    Serie_doc = objAlta.Serie_doc,
                    Numero_doc = objAlta.Numero_doc,
                    Fecha_ultima_exp = objAlta.Fecha_ultima_exp
                };
                _context.Exportaciones_pdf_docs.Add(obj);
            }

            try
            {
                // A save error, such as a constraint violation, is returned as a Problem response
                // carrying the exception message.
                await _context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
            // Returns 201 with the tracked entity for both the update and the insert path.
            return CreatedAtAction(nameof(PostExportaciones_pdf_docs), obj);
        }

        // DELETE: api/Exportaciones_pdf_docs/DeleteByEntity
        [HttpDelete("DeleteByEntity")]
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteByEntity(Exportaciones_pdf_docsDto objDelete)
        {
            if (_context.Exportaciones_pdf_docs == null)
            {
                return NotFound();
            }
            Exportaciones_pdf_docs? obj = await _context.Exportaciones_pdf_docs.FindAsync(objDelete.Serie_tipo_doc, objDelete.Serie_doc, objDelete.Numero_doc);
            if (obj == null)
            {
                return NotFound();
            }

            // Unlike the POST, this save is not wrapped in try/catch, so a database error
            // propagates out of the action.
            _context.Exportaciones_pdf_docs.Remove(obj);
            await _context.SaveChangesAsync();

            return NoContent();
        }


    }
}
