/*
 * Exposes POST endpoints that save documents, delete them, and run AnularRestante or
 * DesAnularRestante on a document line, routing each request by its TipoDoc to the matching
 * handler under DMDocs. Every action follows the same sequence. It checks the _context field,
 * reads the caller's "name" claim into usuario (empty for anonymous callers), picks the handler by
 * type and wraps whatever that handler returns in Ok. Failures are reported as an ApiResp built
 * with true and a message, always with HTTP 200. Only DbUpdateException is caught, so any other
 * exception leaves the action unhandled.
 */
using BelteFen;
using SolrelorNetCoreFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DM;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using PdfSharp.Pdf.Content.Objects;
using System.Security.Claims;
using static Dapper.SqlMapper;

namespace ZaldeVel.Controllers
{
    public partial class DocsController : ControllerBase
    {

        /// <summary>
        /// Dispatches only ContCompra, PedCompra, AlbCompra, ContVenta, PedVenta and AlbVenta,
        /// passing the user plus Serie, Numero and Linea. Any other Tipo, for example FacVenta or
        /// PresVenta, reaches the final "Tipo de documento incorrecto." response.
        /// </summary>
        [HttpPost("AnularRestante")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]

        public ActionResult<ApiResp> AnularRestante(SerNumLinTipoDocDTO req)
        {

            // The handlers are called statically and never receive _context, so this check only
            // gates the request. When it fails, the caller still gets status 200, with the message
            // inside the ApiResp.
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                // Stays empty for unauthenticated requests, and handlers then receive "". For an
                // authenticated caller without a "name" claim, FirstOrDefault returns null and
                // reading .Value throws NullReferenceException, which the catch below does not
                // handle.
                var usuario = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }
                // Each case returns directly, so only an unmatched Tipo leaves the switch, through
                // default's break.
                switch (req.Tipo)
                {
                    case TipoDoc.ContCompra:
                        return Ok(DMDocs.ContCompra.AnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.PedCompra:
                        return Ok(DMDocs.PedCompra.AnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.AlbCompra:
                        return Ok(DMDocs.AlbCompra.AnularRestante(usuario, req.Serie, req.Numero, req.Linea));

                    case TipoDoc.ContVenta:
                        return Ok(DMDocs.ContVenta.AnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.PedVenta:
                        return Ok(DMDocs.PedVenta.AnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.AlbVenta:
                        return Ok(DMDocs.AlbVenta.AnularRestante(usuario, req.Serie, req.Numero, req.Linea));

                    default:
                        break;
                }

                return Ok(new ApiResp(true, "Tipo de documento incorrecto."));
            }
            catch (DbUpdateException ex)
            {

                // A database update failure becomes a normal 200 response carrying the exception
                // message, so callers must inspect the ApiResp rather than the status code.
                return Ok(new ApiResp(true, ex.Message));
            }
        }
        /// <summary>
        /// Uses the same six-type dispatch and the same arguments as AnularRestante, but calls each
        /// handler's DesAnularRestante instead.
        /// </summary>
        [HttpPost("DesAnularRestante")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]

        public ActionResult<ApiResp> DesAnularRestante(SerNumLinTipoDocDTO req)
        {

            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                var usuario = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }
                switch (req.Tipo)
                {
                    case TipoDoc.ContCompra:
                        return Ok(DMDocs.ContCompra.DesAnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.PedCompra:
                        return Ok(DMDocs.PedCompra.DesAnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.AlbCompra:
                        return Ok(DMDocs.AlbCompra.DesAnularRestante(usuario, req.Serie, req.Numero, req.Linea));

                    case TipoDoc.ContVenta:
                        return Ok(DMDocs.ContVenta.DesAnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.PedVenta:
                        return Ok(DMDocs.PedVenta.DesAnularRestante(usuario, req.Serie, req.Numero, req.Linea));
                    case TipoDoc.AlbVenta:
                        return Ok(DMDocs.AlbVenta.DesAnularRestante(usuario, req.Serie, req.Numero, req.Linea));

                    default:
                        break;
                }

                return Ok(new ApiResp(true, "Tipo de documento incorrecto."));
            }
            catch (DbUpdateException ex)
            {

                return Ok(new ApiResp(true, ex.Message));
            }
        }

        /// <summary>
        /// Async because the document may first have to be loaded from storage before it can be
        /// deleted.
        /// </summary>
        [HttpPost("DeleteDoc")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]

        public async Task<ActionResult<ApiResp>> DeleteDoc(DocDto doc)
        {

            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                var usuario = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }

                // A request with an empty Docs_lineas is treated as a key only (Tipo, Serie,
                // Numero). The full document is loaded through CargarDocDto so the handler
                // receives its lines; a null result stops here with a not-found message naming
                // Serie/Numero.
                if (!doc.Docs_lineas.Any())
                {
                    var cargado = await CargarDocDto(doc.Tipo, doc.Serie, doc.Numero);
                    if (cargado == null)
                    {
                        return Ok(new ApiResp(true, $"No se ha encontrado el documento {doc.Serie}/{doc.Numero}."));
                    }
                    // After this swap, dispatch uses the Tipo of the loaded document and the
                    // handler gets the loaded copy, not the posted one.
                    doc = cargado;
                }


                // Covers ten types, which is more than the anulation endpoints. These include
                // FacCompra, PresVenta, FacVenta and FacSimpl.
                if (doc.Tipo == TipoDoc.ContCompra)
                {
                    var r = DMDocs.ContCompra.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.PedCompra)
                {
                    var r = DMDocs.PedCompra.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.AlbCompra)
                {
                    var r = DMDocs.AlbCompra.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.FacCompra)
                {
                    var r = DMDocs.FacCompra.DeleteDoc(usuario, doc);
                    return Ok(r);
                }

                if (doc.Tipo == TipoDoc.ContVenta)
                {
                    var r = DMDocs.ContVenta.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.PresVenta)
                {
                    var r = DMDocs.PresVenta.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.PedVenta)
                {
                    var r = DMDocs.PedVenta.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.AlbVenta)
                {
                    var r = DMDocs.AlbVenta.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.FacVenta)
                {
                    var r = DMDocs.FacVenta.DeleteDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.FacSimpl)
                {
                    var r = DMDocs.FacSimpl.DeleteDoc(usuario, doc);
                    return Ok(r);
                }


                // Uses a different message from the other endpoints' "Tipo de documento
                // incorrecto.", so callers can tell which endpoint rejected the type.
                return Ok(new ApiResp(true, "Tipo de documento no soportado por DeleteDoc."));
            }
            catch (DbUpdateException ex)
            {
                return Ok(new ApiResp(true, ex.Message));
            }

        }

        /// <summary>
        /// Has no FacSimpl branch: posting a FacSimpl document here ends with "Tipo de documento
        /// incorrecto.", and such documents are saved through FS_SaveDoc. The query flags reach
        /// only some handlers. NoValidoEstoc and AutorizacionNoValidarEstoc go only to AlbVenta,
        /// and NoEnviarVeriFactu only to FacVenta, so setting them for other types has no effect.
        /// </summary>
        [HttpPost("Save")]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public ActionResult<ApiResp> SaveDoc(DocDto doc, [FromQuery] bool NoEnviarVeriFactu = false, [FromQuery] bool NoValidoEstoc = false, [FromQuery] string AutorizacionNoValidarEstoc = null)
        {
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                // Runs before dispatch for every type, including types that are later rejected, so
                // every handler receives the document in its normalized form.
                doc.NormalizarLotes();

                var usuario = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }
                if (doc.Tipo == TipoDoc.ContVenta)
                {
                    var r = DMDocs.ContVenta.SaveDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.PresVenta)
                {
                    var r = DMDocs.PresVenta.SaveDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.PedVenta)
                {
                    var r = DMDocs.PedVenta.SaveDoc(usuario, doc);
                    return Ok(r);

                }
                if (doc.Tipo == TipoDoc.AlbVenta)
                {
                    // The only SaveDoc call that forwards the stock-validation override flag and
                    // its authorization string.
                    var r = DMDocs.AlbVenta.SaveDoc(usuario, doc, NoValidoEstoc, AutorizacionNoValidarEstoc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.FacVenta)
                {
                    // The third argument is fixed to false here. Only NoEnviarVeriFactu comes from
                    // the query.
                    var r = DMDocs.FacVenta.SaveDoc(usuario, doc, false, NoEnviarVeriFactu);
                    return Ok(r);
                }

                if (doc.Tipo == TipoDoc.ContCompra)
                {
                    var r = DMDocs.ContCompra.SaveDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.PedCompra)
                {
                    var r = DMDocs.PedCompra.SaveDoc(usuario, doc);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.AlbCompra)
                {
                    // AlbCompra is the one purchase type given a literal true as its third
                    // argument. FacCompra below gets false.
                    var r = DMDocs.AlbCompra.SaveDoc(usuario, doc, true);
                    return Ok(r);
                }
                if (doc.Tipo == TipoDoc.FacCompra)
                {
                    var r = DMDocs.FacCompra.SaveDoc(usuario, doc, false);
                    return Ok(r);
                }

                return Ok(new ApiResp(true, "Tipo de documento incorrecto."));
            }
            catch (DbUpdateException ex)
            {

                return Ok(new ApiResp(true, ex.Message));
            }
        }
        /// <summary>
        /// Always calls FacSimpl.FS_SaveDoc whatever Doc.Tipo says, and forwards every query value
        /// unchanged. Omitted query values bind to their defaults: false for the bools and
        /// Guid.Empty for Aux_Id_ped_venta_previo. Unlike Save and SaveDocAlbaranTPV, this endpoint
        /// does not call NormalizarLotes before handing the document over.
        /// </summary>
        [HttpPost("FS_SaveDoc")]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public ActionResult<ApiResp> FS_SaveDoc([FromBody] DocDto Doc, [FromQuery] string TPV_almacen, [FromQuery] Guid Aux_Id_ped_venta_previo, [FromQuery] bool noImprimir, [FromQuery] bool NoTransactions, [FromQuery] bool NoEnviarVeriFactu)
        {
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                var usuario = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }

                var r = DMDocs.FacSimpl.FS_SaveDoc(usuario, Doc, TPV_almacen, Aux_Id_ped_venta_previo, noImprimir, NoTransactions, NoEnviarVeriFactu);
                return Ok(r);
            }
            catch (DbUpdateException ex)
            {

                return Ok(new ApiResp(true, ex.Message));
            }

        }


        /// <summary>
        /// Declares no ProducesResponseType attributes and performs no Tipo check. The posted
        /// document goes straight to the FacSimpl handler together with the user.
        /// </summary>
        [HttpPost("FS_ModificarDatosNoFiscales")]

        public ActionResult<ApiResp> FS_ModificarDatosNoFiscales([FromBody] DocDto Doc)
        {
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                var usuario = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }


                return Ok(DMDocs.FacSimpl.FS_ModificarDatosNoFiscales(usuario, Doc));
            }
            catch (DbUpdateException ex)
            {

                return Ok(new ApiResp(true, ex.Message));
            }

        }

        /// <summary>
        /// Always routes to AlbVenta.SaveDocAlbaranTPV regardless of Doc.Tipo, passing the
        /// TPV_almacen query value. This is a separate path from Save's AlbVenta branch, which
        /// takes the stock-validation flags instead.
        /// </summary>
        [HttpPost("SaveDocAlbaranTPV")]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public ActionResult<ApiResp> SaveDocAlbaranTPV(
            [FromBody] DocDto Doc, 
            [FromQuery] string TPV_almacen)
        {
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                var usuario = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }

                // Applies the same lot normalization that Save performs, here after the user
                // lookup and before the handler call.
                Doc.NormalizarLotes();

                var r = DMDocs.AlbVenta.SaveDocAlbaranTPV(usuario, Doc, TPV_almacen);
                return Ok(r);
            }
            catch (DbUpdateException ex)
            {

                return Ok(new ApiResp(true, ex.Message));
            }

        }
    }
}
