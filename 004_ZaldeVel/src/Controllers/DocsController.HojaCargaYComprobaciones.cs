/*
 * Serves load-sheet documents and the save, delete and lookup checks for sales and purchase
 * documents. GetHojaCarga and DeleteHojaCarga find a header with its lines by series and number.
 * They search only within the group picked by the request's Servicio_repartidor flag. The other
 * actions hand a DocDto or an id list to a per-type handler in DMDocs, chosen by TipoDoc, and
 * return its result. Each action first returns early when _context is null. Most failures come
 * back as HTTP 200 with the error carried inside ApiResp, while CheckDeleteDoc and the by-id
 * lookups use HTTP error results instead.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Text.Json;

namespace ZaldeVel.Controllers;

public partial class DocsController : ControllerBase
{
    // Hoja de carga
    [HttpPost("GetHojaCarga")]
    [ProducesResponseType(typeof(ApiResp), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<ApiResp>> GetHojaCarga(HojaCargaDto docToGet)
    {
        if (_context == null)
            return NotFound();

        string serie = docToGet.Serie;
        long numero = docToGet.Numero;
        HojaCargaDto? mDto = null;

        // The two branches differ only in the flag filter: "== true" against "!= true". So the
        // same series-number pair is searched for only among headers whose flag matches the
        // request, and a header outside that group is reported as not found.
        if (AppFunciones.Extensores.ToBool(docToGet.Servicio_repartidor))
        {
            var doc = await _context.Hoja_carga_cabecera
                .Where(d => d.Servicio_repartidor == true)
                .Include(d => d.Hoja_carga_linea)
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.Serie == serie && x.Numero == numero);
            // When no header matches, doc is null, the mapped DTO comes out null, and the check
            // below turns that into a 404.
            mDto = mapper.Map<HojaCargaDto>(doc);
        }
        else
        {
            var doc = await _context.Hoja_carga_cabecera
                .Where(d => d.Servicio_repartidor != true)
                .Include(d => d.Hoja_carga_linea)
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.Serie == serie && x.Numero == numero);
            mDto = mapper.Map<HojaCargaDto>(doc);
        }

        if (mDto == null)
            return NotFound();

        // Every sheet returned by this action carries MODIFICACION as true, whatever value was
        // stored.
        mDto.MODIFICACION = true;

        // The DTO goes back as a JSON string inside ApiResp.JsonObject rather than as a typed
        // body, so the caller must deserialize it again.
        var apiResp = new ApiResp
        {
            JsonObject = JsonSerializer.Serialize(mDto)
        };
        return Ok(apiResp);
    }

    [HttpPost("DeleteHojaCarga")]
    [ProducesResponseType(typeof(ApiResp), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<ApiResp>> DeleteHojaCarga(HojaCargaDto docToDel)
    {
        if (_context == null)
            return NotFound();

        string serie = docToDel.Serie;
        long numero = docToDel.Numero;
        // The flag is read once and used both to pick the query branch and to build the label in
        // the response messages.
        bool servicioRepartidor = AppFunciones.Extensores.ToBool(docToDel.Servicio_repartidor);
        ApiResp resp = new();

        // The lookup, both removals and the save all run inside this transaction, and the commit
        // happens only after SaveChangesAsync succeeds.
        var transaction = await _context.Database.BeginTransactionAsync();
        try
        {
            Hoja_carga_cabecera? doc;
            if (servicioRepartidor)
            {
                // Unlike the read action, this query leaves AsNoTracking out, because the context
                // must track the header and its lines for Remove and RemoveRange to act on them.
                doc = await _context
                    .Hoja_carga_cabecera.Include(c => c.Hoja_carga_linea)
                    .Where(d => d.Servicio_repartidor == true)
                    .FirstOrDefaultAsync(x => x.Serie == serie && x.Numero == numero);
            }
            else
            {
                doc = await _context
                    .Hoja_carga_cabecera.Include(c => c.Hoja_carga_linea)
                    .Where(d => d.Servicio_repartidor != true)
                    .FirstOrDefaultAsync(x => x.Serie == serie && x.Numero == numero);
            }
            // The label tells the caller which group was searched, e.g. "Servicio repartidor X-12"
            // when the flag is set and "Hoja de carga X-12" when it is not.
            var strTaula = servicioRepartidor ? "Servicio repartidor" : "Hoja de carga";
            if (doc == null)
            {
                resp.AddError($"Documento {strTaula} no encontrado: {serie}-{numero}");
                return NotFound(resp);
            }

            // The lines loaded through Include are marked for deletion explicitly, next to the
            // header, so that a single SaveChangesAsync removes the whole document.
            _context.Hoja_carga_linea.RemoveRange(doc.Hoja_carga_linea);

            _context.Hoja_carga_cabecera.Remove(doc);

            await _context.SaveChangesAsync();
            await transaction.CommitAsync();

            resp.AddInfo($"{strTaula} {serie}-{numero}{Environment.NewLine}Eliminado correctamente.");
            return Ok(resp);
        }
        catch (Exception ex)
        {
            // Any exception rolls the work back, and the message plus any inner exception message
            // goes back in an ApiResp with status 200, not an error status.
            await transaction.RollbackAsync();
            resp.AddError($"{ex.Message}{Environment.NewLine}{ex.InnerException?.Message}");
            return resp;
        }
    }

    /// <summary>
    /// noValidarEstoc comes from the route and is passed unchanged to the chosen handler.
    /// </summary>
    [HttpPost("CheckSaveDoc/{noValidarEstoc}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public ActionResult<ApiResp> CheckSaveDoc(bool noValidarEstoc, DocDto doc)
    {
        // A missing context is reported as a 200 response with the error flag set, matching how
        // handler results are returned.
        if (_context == null)
            return Ok(new ApiResp(
                error: true,
                mensaje: "Entity set 'SolrelorDbContext' is null."));
        try
        {
            // Tipo is matched against nine types in turn, and the first match returns its
            // handler's ApiResp as is. FacturaVentaSimpl and any other type fall through to the
            // "Sin tipo de documento." error.
            if (doc.Tipo == TipoDoc.ContadoVenta)
            {
                ApiResp resp0 = DMDocs.ContVenta.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp0);
            }
            if (doc.Tipo == TipoDoc.PresupuestoVenta)
            {
                ApiResp resp1 = DMDocs.PresVenta.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp1);
            }
            if (doc.Tipo == TipoDoc.PedidoVenta)
            {
                ApiResp resp2 = DMDocs.PedVenta.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp2);
            }
            if (doc.Tipo == TipoDoc.AlbaranVenta)
            {
                ApiResp resp3 = DMDocs.AlbVenta.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp3);
            }
            if (doc.Tipo == TipoDoc.FacturaVenta)
            {
                ApiResp resp4 = DMDocs.FacVenta.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp4);
            }
            if (doc.Tipo == TipoDoc.ContadoCompra)
            {
                ApiResp resp5 = DMDocs.ContCompra.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp5);
            }
            if (doc.Tipo == TipoDoc.PedidoCompra)
            {
                ApiResp resp6 = DMDocs.PedCompra.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp6);
            }
            if (doc.Tipo == TipoDoc.AlbaranCompra)
            {
                ApiResp resp7 = DMDocs.AlbCompra.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp7);
            }
            if (doc.Tipo == TipoDoc.FacturaCompra)
            {
                ApiResp resp8 = DMDocs.FacCompra.CheckSaveDoc(doc, noValidarEstoc);
                return Ok(resp8);
            }
            return Ok(new ApiResp(error: true, mensaje: "Sin tipo de documento."));
        }
        catch (DbUpdateException e)
        {
            return Ok(new ApiResp(error: true, mensaje: e.Message));
        }
    }

    [HttpPost("CheckAndReturnUpdatedDoc/{noValidarEstoc}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public ActionResult<ApiResp> CheckAndReturnUpdatedDoc(bool noValidarEstoc, DocDto doc)
    {
        if (_context == null)
            return Ok(new ApiResp(
                error: true,
                mensaje: "Entity set 'SolrelorDbContext' is null."));
        try
        {
            // Only four types are handled here: FacturaCompra, AlbaranVenta, AlbaranCompra and
            // PresupuestoVenta. Every other type gets the "no soportado" error in a 200 response.
            if (doc.Tipo == TipoDoc.FacturaCompra)
            {
                ApiResp resp0 = DMDocs.FacCompra.CheckAndReturnUpdatedDoc(doc, noValidarEstoc);
                return Ok(resp0);
            }
            if (doc.Tipo == TipoDoc.AlbaranVenta)
            {
                ApiResp resp1 = DMDocs.AlbVenta.CheckAndReturnUpdatedDoc(doc, noValidarEstoc);
                return Ok(resp1);
            }
            if (doc.Tipo == TipoDoc.AlbaranCompra)
            {
                ApiResp resp2 = DMDocs.AlbCompra.CheckAndReturnUpdatedDoc(doc, noValidarEstoc);
                return Ok(resp2);
            }
            if (doc.Tipo == TipoDoc.PresupuestoVenta)
            {
                ApiResp resp3 = DMDocs.PresVenta.CheckAndReturnUpdatedDoc(doc, noValidarEstoc);
                return Ok(resp3);
            }
            return Ok(new ApiResp(error: true, mensaje: "Tipo de documento no soportado por CheckAndReturnUpdatedDoc."));
        }
        catch (DbUpdateException e)
        {
            return Ok(new ApiResp(error: true, mensaje: e.Message));
        }
    }    
    
    [HttpPost("CheckDeleteDoc")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public ActionResult<bool> CheckDeleteDoc(DocDto doc)
    {
        // The declared type is ActionResult<bool>, but both this branch and the handler branches
        // return an ApiResp wrapped in Ok.
        if (_context == null)
            return Ok(new ApiResp(
                error: true,
                mensaje: "Entity set 'SolrelorDbContext' is null."));
        try
        {
            // Ten types are matched here, FacturaVentaSimpl among them, which CheckSaveDoc does
            // not route. The reused local names are legal because each lives in its own block.
            if (doc.Tipo == TipoDoc.AlbaranVenta)
            {
                ApiResp resp0 = DMDocs.AlbVenta.CheckDeleteDoc(doc);
                return Ok(resp0);
            }
            if (doc.Tipo == TipoDoc.ContadoCompra)
            {
                ApiResp resp1 = DMDocs.ContCompra.CheckDeleteDoc(doc);
                return Ok(resp1);
            }
            if (doc.Tipo == TipoDoc.PedidoCompra)
            {
                ApiResp resp2 = DMDocs.PedCompra.CheckDeleteDoc(doc);
                return Ok(resp2);
            }
            if (doc.Tipo == TipoDoc.AlbaranCompra)
            {
                ApiResp resp3 = DMDocs.AlbCompra.CheckDeleteDoc(doc);
                return Ok(resp3);
            }
            if (doc.Tipo == TipoDoc.FacturaCompra)
            {
                ApiResp resp4 = DMDocs.FacCompra.CheckDeleteDoc(doc);
                return Ok(resp4);
            }
            if (doc.Tipo == TipoDoc.ContadoVenta)
            {
                ApiResp resp0 = DMDocs.ContVenta.CheckDeleteDoc(doc);
                return Ok(resp0);
            }
            if (doc.Tipo == TipoDoc.PresupuestoVenta)
            {
                ApiResp resp1 = DMDocs.PresVenta.CheckDeleteDoc(doc);
                return Ok(resp1);
            }
            if (doc.Tipo == TipoDoc.PedidoVenta)
            {
                ApiResp resp2 = DMDocs.PedVenta.CheckDeleteDoc(doc);
                return Ok(resp2);
            }
            if (doc.Tipo == TipoDoc.FacturaVenta)
            {
                ApiResp resp3 = DMDocs.FacVenta.CheckDeleteDoc(doc);
                return Ok(resp3);
            }
            if (doc.Tipo == TipoDoc.FacturaVentaSimpl)
            {
                ApiResp resp3 = DMDocs.FacSimpl.CheckDeleteDoc(doc);
                return Ok(resp3);
            }
        }
        catch (DbUpdateException e)
        {
            // Unlike the save checks, a database update failure becomes a Problem result, a 500
            // problem-details response, rather than an ApiResp.
            return Problem(e.Message);
        }
        // Reached only when no type matched; ValidationProblem produces a 400 response.
        return ValidationProblem(
            detail: $"Sin tipo de documento.");
    }

    [HttpGet("GetFacturasCobroAnticipadoPendientes")]
    [ProducesResponseType(200)]
    public ActionResult<List<FacturaMinificadaDTO>> GetFacturasCobroAnticipadoPendientes([FromQuery] string cliente)
    {
        if (_context == null)
            return NotFound();

        // The cliente query value goes straight to the handler, and its list is returned as the
        // body.
        var facturas = DMDocs.FacVenta.GetFacturasCobroAnticipadoPendientes(cliente);
        return Ok(facturas);
    }

    [HttpPost("GetDatasetPowerBi/{tipo}")]
    [ProducesResponseType(200)]
    public ActionResult<ApiResp> GetDatasetPowerBi(TipoDoc tipo, [FromBody] List<Guid> ids)
    {
        if (_context == null)
            return NotFound();

        try
        {
            // The handler builds a DataSet for the given type and ids. The DataSet is turned into
            // JSON and then passed through CompressString, so the client must reverse that step
            // before parsing JsonObject.
            var ds = DMDocs.GetDatasetPowerBi(tipo, ids);

            var resp = new ApiResp()
            {
                JsonObject = AppFunciones.Funciones.CompressString(AppFunciones.Funciones.SerializeDataSetToJson(ds))
            };
            return Ok(resp);
        }
        catch (Exception e)
        {
            // Every exception, not just database ones, is returned as a 200 response with the
            // error flag and the exception message.
            return Ok(new ApiResp(error: true, mensaje: e.Message));
        }
    }

    [HttpPost("GetDocLineasByIds/{tipo}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public ActionResult<List<Doc_lineasDto>> GetDocLineasByIds(TipoDoc tipo, [FromBody] List<Guid> ids)
    {
        if (_context == null)
            return NotFound();

        // ContadoCompra is the only supported type; any other value of tipo gets a 400 naming the
        // type.
        if (tipo == TipoDoc.ContadoCompra)
        {
            var lineas = DMDocs.ContCompra.GetLineasByIds(ids);
            return Ok(lineas);
        }

        return BadRequest($"Tipo {tipo} no soportado para GetDocLineasByIds.");
    }

    [HttpPost("GetDocsByIds/{tipo}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public ActionResult<List<DocDto>> GetDocsByIds(TipoDoc tipo, [FromBody] List<Guid> ids)
    {
        if (_context == null)
            return NotFound();

        // As with the line lookup, only ContadoCompra documents can be fetched by id, and other
        // types get a 400.
        if (tipo == TipoDoc.ContadoCompra)
        {
            var docs = DMDocs.ContCompra.GetDocsByIds(ids);
            return Ok(docs);
        }

        return BadRequest($"Tipo {tipo} no soportado para GetDocsByIds.");
    }
}
