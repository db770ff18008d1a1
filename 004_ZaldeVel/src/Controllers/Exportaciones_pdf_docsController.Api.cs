/*
 * Records when each document was last exported to PDF, keyed by a document type code, a series and
 * a number, and serves those records through an authorized REST API. Reads and writes go through
 * Entity Framework, with AutoMapper turning rows into DTOs. The pending-documents query instead
 * runs raw SQL through Dapper on the connection the DbContext owns. POST updates or inserts by the
 * three-part key, and DELETE removes one record by that key, so that document is listed as pending
 * again.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Data.Common;
using ZaldeVel.Helpers;
using Microsoft.AspNetCore.DataProtection.KeyManagement;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using ZaldeVel.DataContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.Http.Features;
using System.Xml.Linq;
using System.Security.Cryptography.Xml;
using Microsoft.Win32;
using FirmaXadesNetCore;
using FirmaXadesNetCore.Signature;
using FirmaXadesNetCore.Crypto;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using ZaldeVel.Adaptadores;

using CALREREL_licencias;
using BelteFen;
using Dapper;

namespace ZaldeVel.Controllers
{
    // tabla: exportaciones_pdf_docs
    // contexts: SolrelorNetCoreDataDTOs

    [Route("api/[controller]")]
    [ApiController]
    [Authorize]

    public class Exportaciones_pdf_docsController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public Exportaciones_pdf_docsController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Taken from the context, so Dapper queries share the DbContext's connection and
            // lifetime; the controller neither creates nor disposes it.
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/Exportaciones_pdf_docs
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Exportaciones_pdf_docsDto>>> GetExportaciones_pdf_docs()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // ProjectTo builds the DTO mapping into the SQL select, so only mapped columns are
            // read. The whole table is returned unfiltered, and an empty table gives an empty list
            // with 200.
            IEnumerable<Exportaciones_pdf_docsDto> lst = await _context.Exportaciones_pdf_docs.ProjectTo<Exportaciones_pdf_docsDto>(mapper.ConfigurationProvider).ToListAsync();
            return Ok(lst);
        }

        // POST: api/Exportaciones_pdf_docs/GetByEntity
        [HttpPost("GetByEntity")]
        [ProducesResponseType(typeof(Exportaciones_pdf_docsDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<AccionFincasDTO>> GetByEntity(Exportaciones_pdf_docsDto objAlta)
        {
            if (_context.Exportaciones_pdf_docs == null)
            {
                return NotFound();
            }
            // All three key parts must match. No tracking is needed because the row is only read
            // and mapped. When nothing matches, the endpoint returns 404.
            var obj = await _context.Exportaciones_pdf_docs.AsNoTracking().FirstOrDefaultAsync(x => x.Serie_tipo_doc == objAlta.Serie_tipo_doc && x.Serie_doc == objAlta.Serie_doc && x.Numero_doc == objAlta.Numero_doc);
            if (obj == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<Exportaciones_pdf_docsDto>(obj));
        }

        // GET: api/Exportaciones_pdf_docs/GetDocsPendientesExportarPdf
        [HttpGet("GetDocsPendientesExportarPdf")]
        [ProducesResponseType(typeof(TipoDocSerieNumeroDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<TipoDocSerieNumeroDto>>> GetDocsPendientesExportarPdf()
        {
            if (_context.Exportaciones_pdf_docs == null) { return NotFound(); }

            StringBuilder sqlPpal = new StringBuilder();
            // Dapper matches result columns to DTO members by name, which is why the type column
            // is aliased.
            sqlPpal.AppendLine("SELECT DD.Serie_tipo_doc AS TipoSerie, DD.Serie, DD.Numero");
            sqlPpal.AppendLine("FROM");
            // Each source table is tagged with its own two-letter type code. In a UNION the column
            // names come from the first branch, so Fk_serie from Op and Copages comes out as
            // Serie. UNION ALL keeps duplicate rows.
            sqlPpal.AppendLine("    (SELECT 'AC' as Serie_tipo_doc, Serie, Numero  FROM Alb_compra");
            sqlPpal.AppendLine("    UNION ALL SELECT 'OP' as Serie_tipo_doc, Fk_serie, Numero  FROM Op");
            sqlPpal.AppendLine("    UNION ALL SELECT 'CP' as Serie_tipo_doc, Fk_serie, Numero  FROM Copages");
            sqlPpal.AppendLine("    UNION ALL SELECT 'FC' as Serie_tipo_doc, Serie, Numero  FROM Fac_compra) AS DD");
            // Anti-join on all three key parts: a document with no export record gets NULLs from
            // EE and passes the WHERE. For example, an Alb_compra row with series A and number 7
            // is listed unless a record ('AC', A, 7) exists.
            sqlPpal.AppendLine("LEFT JOIN Exportaciones_pdf_docs AS EE");
            sqlPpal.AppendLine("ON EE.Serie_tipo_doc = DD.Serie_tipo_doc");
            sqlPpal.AppendLine("AND EE.Serie_doc = DD.Serie");
            sqlPpal.AppendLine("AND EE.Numero_doc = DD.Numero");
            sqlPpal.AppendLine("WHERE EE.Numero_doc IS NULL");
            var tiposDoc = await dapperConn.QueryAsync<TipoDocSerieNumeroDto>(sqlPpal.ToString());
            return Ok(tiposDoc.ToList());
        }

        // POST: api/Exportaciones_pdf_docs
        [HttpPost]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<DataModels.Exportaciones_pdf_docs>> PostExportaciones_pdf_docs(Exportaciones_pdf_docsDto objAlta)
        {
            if (_context.Exportaciones_pdf_docs == null)
            {
                return Problem("Entity set 'SolrelorDbContext.Exportaciones_pdf_docs'  is null.");
            }

            // FindAsync takes the key values in the order the model configures the composite key.
            // It checks entities already tracked by the context before it queries the database.
            DataModels.Exportaciones_pdf_docs obj = await _context.Exportaciones_pdf_docs.FindAsync(objAlta.Serie_tipo_doc, objAlta.Serie_doc, objAlta.Numero_doc);
            if (obj != null)
            {
                // For an existing record, only the export date changes. The entity is tracked, so
                // SaveChangesAsync issues an UPDATE.
                obj.Fecha_ultima_exp = objAlta.Fecha_ultima_exp;
            }
            else
            {
                obj = new DataModels.Exportaciones_pdf_docs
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
                await _context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                // A failed save is turned into a problem response that carries the exception
                // message.
                return Problem(ex.Message);
            }

            // Returns 201 whether the record was inserted or only updated.
            return CreatedAtAction("PostExportaciones_pdf_docs", obj);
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
            // Found by the same key order as in the POST. A missing record returns 404 and deletes
            // nothing.
            var Exportaciones_pdf_docs = await _context.Exportaciones_pdf_docs.FindAsync(objDelete.Serie_tipo_doc, objDelete.Serie_doc, objDelete.Numero_doc);
            if (Exportaciones_pdf_docs == null)
            {
                return NotFound();
            }

            _context.Exportaciones_pdf_docs.Remove(Exportaciones_pdf_docs);
            await _context.SaveChangesAsync();

            return NoContent();
        }

    }
}
