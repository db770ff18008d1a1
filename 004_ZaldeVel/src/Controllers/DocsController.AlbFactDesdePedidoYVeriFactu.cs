using BelteFen;
using AppFunciones;
using Dapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    public partial class DocsController : ControllerBase
    {
        /// <summary>
        /// Función que guarda un albarán a partir de un pedido. El parametro de la URL indica si debe facturarse o no el albarán. 
        /// ¡El docToProcess EL SERIE Y EL NUMERO establece el pedido del cual se quiere crear albarán y, si se quiere, facturar!
        /// </summary>
        /// <param name="Facturar"></param>
        /// <param name="docToProcess"></param>
        /// <returns>El albarán creado o, si se factura, la factura creada</returns>
        [HttpPost("SaveAlbFactFromQsPed")]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]

        public async Task<ActionResult<ApiResp>> SaveAlbFactFromQsPed([FromQuery]bool Facturar, [FromBody] DocDto docToProcess)      
        {
            // Every outcome, errors included, comes back as 200 with an ApiResp whose first
            // argument flags the error; callers must read that flag rather than the status code.
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }

            // Only an existing sales order can be processed; Serie and Numero in the body pick the
            // order, and its lines only select which order lines to take.
            if (docToProcess.Tipo != BelteFen.TipoDoc.Ped_venta || !docToProcess.Serie.HasValue())
                return Ok(new ApiResp(true, "El documento tiene que ser un pedido existente."));

            // obtenemos el doc desde base de datos
            try
            {
                // AsNoTracking means edits to the loaded order are never written back to
                // Ped_venta; the delivery note is built from this detached copy.
                var ped_venta = await _context.Ped_venta
             .Include(d => d.Ped_venta_impuestos)
             .Include(d => d.Ped_venta_ivas)
             .Include(d => d.Ped_venta_lineas)
             .ThenInclude(l => l.Ped_venta_lineas_impuestos)
             .Include(d => d.Ped_venta_lineas)
             .ThenInclude(l => l.Ped_venta_lineas_lotes)
             .Include(d => d.Fk_calidadNavigation)
             .ThenInclude(l => l.Calidad_lineas)
             .AsNoTracking()
             .FirstOrDefaultAsync(x => x.Serie == docToProcess.Serie && x.Numero == docToProcess.Numero);

                var ped = mapper.Map<DocDto>(ped_venta);

           

                // The mapper result is checked here, so a missing order must map to null for this
                // message to appear.
                if (ped == null)
                    return Ok(new ApiResp(true, "El pedido no existe."));

                // comprobamos que haya lineas pendientes de sacar

                var ids = ped.Docs_lineas.Select(x => x.Id).ToList();

                var status = DMDocs.V_DocLinEstados_GetByIds(ids);
                // Rejects the order only when no line at all is pending or partly associated;
                // lines that are already fully associated can still be sent below.
                if (!status.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1))
                    return Ok(new ApiResp(true, "El pedido ya tiene todas sus líneas asociadas"));

                var idsToProcess = docToProcess.Docs_lineas.Select(x => x.Id).ToList();
                // Keeps only the order lines the caller listed; ids in the request that do not
                // belong to this order are dropped without notice.
                ped.Docs_lineas = ped.Docs_lineas.Where(lin => idsToProcess.Contains(lin.Id)).ToList();

                foreach (var lin in ped.Docs_lineas)
                {
                    var origLin = docToProcess.Docs_lineas.FirstOrDefault(x => x.Id == lin.Id);
                    if (origLin != null)
                    {
                        // Bultos is copied only when the quantity differs, so a changed bultos
                        // with an equal quantity is ignored.
                        if (lin.Cantidad != origLin.Cantidad)
                        {
                            lin.Cantidad = origLin.Cantidad;
                            lin.Bultos = origLin.Bultos;
                        }
                    }
                    // cogemos los lotes de los que ha enviado el QS
                    lin.Docs_lineas_lotes.Clear();
                    // Lots always come from the request, replacing the stored ones; a line sent
                    // with no lots ends up with none.
                    lin.Docs_lineas_lotes.AddRange(docToProcess.Docs_lineas.FirstOrDefault(x => x.Id == lin.Id)?.Docs_lineas_lotes);
                }

                // si la petición es con usuario lo cogemos para pasárselo al guardado del documento
                string userName = "";
                // Assumes an authenticated user carries a "name" claim; without it this line
                // throws.
                if (HttpContext.User.Identity.IsAuthenticated)
                    userName = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;

                // Convertimos el Dto de alb_venta 
                var qsAlb = DMDocs.PedVenta.ConvertExistingPedVentaToNewAlbVenta(ped);
                // Cleared after the conversion, so it has no effect on qsAlb.
                ped.Fecha_recogida = null;
                var alb = mapper.Map<DocDto>(qsAlb);

                // Validation runs before saving so a rejected note writes nothing.
                var status_save = DMDocs.AlbVenta.CheckSaveDoc(alb);
                if (status_save.Error)
                    return Ok(status_save);

                var status_save2 = DMDocs.AlbVenta.SaveDoc(userName, alb);
                if (status_save2.Error)
                    return Ok(status_save2);

                // Aqui la usuario nos pide en la misma operación facturar el albarán creado.

                if(Facturar == true)
                {
                    // Reloads the saved note from the save result so the invoice is built from its
                    // stored values rather than the pre-save DTO.
                    alb = JsonSerializer.Deserialize<DocDto>(status_save2.JsonObject);

                    //creo la factura
                    var fact = DMDocs.PedVenta.ConvertNewAlbVentaToNewFacVenta("", alb);
                    var fact_Dto = mapper.Map<DocDto>(fact);
                    // The pending-web-signature flag is taken from the request, not from the
                    // order.
                    fact_Dto.Pendiente_firma_web = docToProcess.Pendiente_firma_web;
                    var fact_status_save = DMDocs.FacVenta.CheckSaveDoc(fact_Dto);
                    if (fact_status_save.Error)
                        return Ok(fact_status_save);

                    // If invoicing fails, the delivery note saved above stays; only the invoice
                    // result is returned.
                    var fact_status_save2 = DMDocs.FacVenta.SaveDoc(userName, fact_Dto, false);

                    return Ok(fact_status_save2);


                }
                else
                    return Ok(status_save2);
            }
            catch (DbUpdateException ex)
            {
                // Only database update errors are caught; any other exception propagates.
                return Ok(new ApiResp(true, ex.Message));
            }
        }

        /// <summary>
        /// Función que registra facturas en la sede electrónica de hacienda.
        /// </summary>
        /// <param name="tipoDoc">Tipo de documento AEAT: factura simplificada (o simplificada y sustitutiva) busca facturas de venta; el resto, albaranes.</param>
        /// <param name="listFacts"></param>
        /// <returns></returns>
        [HttpPost("VeriFactuRegistraDocumento")]
        public async Task<ActionResult<List<RegistrarVerifactuSuccessResponseDto>>> VeriFactuRegistraDocumento([FromQuery] EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc, [FromBody] List<BelteFen.SerieNumero> listFacts)
        {
            string userName = "";
            if (HttpContext.User.Identity.IsAuthenticated)
                userName = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;

            List<RegistrarVerifactuSuccessResponseDto> respuestas = new List<RegistrarVerifactuSuccessResponseDto>();

            foreach (var item in listFacts)
            {
                //creo el documento con la interface
                TipoDoc tipoD = tipoDoc == EnumColeccionesAEAT.AEAT_TiposDocumentoEnum.AEAT_FacturaSimplificada || tipoDoc == EnumColeccionesAEAT.AEAT_TiposDocumentoEnum.AEAT_FacturaSimplificadaYSustitutiva ? BelteFen.TipoDoc.Fac_venta : BelteFen.TipoDoc.Alb_tv;
                var newDoc = new DocDto()
                {
                    Serie = item.Serie,
                    Numero = item.Numero,
                    Tipo = tipoD
                };

                //busco el documento en la ddbb
                var resGetDoc = GetDoc(newDoc);
                // Blocks on the GetDoc task; items not found or not returned as an ApiResp are
                // skipped without an entry in the response.
                if (resGetDoc.Result.Result is OkObjectResult && ((OkObjectResult)resGetDoc.Result.Result).Value is ApiResp)
                {
                    ApiResp respGetDoc = (ApiResp)((OkObjectResult)resGetDoc.Result.Result).Value;
                    DocDto doc = JsonSerializer.Deserialize<DocDto>(respGetDoc.JsonObject);

                    // Only documents with SII_Estado at 100 or higher are registered; others are
                    // silently left out.
                    if (doc.SII_Estado != null && (int?)doc.SII_Estado >= 100)
                    {
                        //obtengo la empresa con Dapper por velocidad.
                        EmpresasDto emp = await dapperConn.QueryFirstOrDefaultAsync<EmpresasDto>("SELECT * FROM Empresas WHERE Codigo = @Codigo", new { Codigo = doc.Fk_empresa });

                        //llamo a la función y guardo en la lista
                        respuestas.Add(await DMs.VeriFactuRegistraDocumentoAsync(userName, emp, tipoDoc, doc));
                    }
                }
            }

            // The list can be shorter than the request, since skipped items add nothing.
            return Ok(respuestas);

        }

        /// <summary>
        /// Looks up one document's VeriFactu status; a missing document or company comes back as
        /// 200 with Encontrado false.
        /// </summary>
        [HttpGet("VeriFactuConsultaDocumento")]
        public async Task<ActionResult<ConsultarVerifactuResponseDto>> VeriFactuConsultaDocumento([FromQuery] EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc, [FromQuery] string serie, [FromQuery] long numero)
        {
            string userName = "";
            if (HttpContext.User.Identity.IsAuthenticated)
                userName = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;

             //creo el documento con la interface
                TipoDoc tipoD = tipoDoc == EnumColeccionesAEAT.AEAT_TiposDocumentoEnum.AEAT_FacturaSimplificada || tipoDoc == EnumColeccionesAEAT.AEAT_TiposDocumentoEnum.AEAT_FacturaSimplificadaYSustitutiva ? BelteFen.TipoDoc.Fac_venta : BelteFen.TipoDoc.Alb_tv;
                var newDoc = new DocDto()
                {
                    Serie = serie,
                    Numero = numero,
                    Tipo = tipoD
                };

            //busco el documento en la ddbb
            var resGetDoc = GetDoc(newDoc);
            // Same lookup as in registration, resolved synchronously through Result.
            if (resGetDoc.Result.Result is OkObjectResult && ((OkObjectResult)resGetDoc.Result.Result).Value is ApiResp)
            {
                ApiResp respGetDoc = (ApiResp)((OkObjectResult)resGetDoc.Result.Result).Value;
                DocDto doc = JsonSerializer.Deserialize<DocDto>(respGetDoc.JsonObject);

                //obtengo la empresa con Dapper por velocidad.
                EmpresasDto emp = await dapperConn.QueryFirstOrDefaultAsync<EmpresasDto>("SELECT * FROM Empresas WHERE Codigo = @Codigo", new { Codigo = doc.Fk_empresa });

                //llamo a la función
                if (emp == null)
                {
                    return Ok(new ConsultarVerifactuResponseDto { Encontrado = false, Mensaje = "No se ha encontrado la empresa del documento." });
                }
                else
                {
                    // The lookup call is not awaited here, unlike registration.
                    return Ok(DMs.VeriFactuConsultaDocumento(userName, emp, doc));
                }
            }

            return Ok(new ConsultarVerifactuResponseDto { Encontrado = false, Mensaje = $"No se ha encontrado el documento {serie}-{numero}." });


        }

    }
}
