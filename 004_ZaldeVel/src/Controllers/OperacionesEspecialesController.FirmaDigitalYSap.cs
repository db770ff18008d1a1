/*
 * Serves HTTP endpoints for digitally signed documents and for exporting sales invoices to SAP.
 * One endpoint builds, for each person, the list of documents that apply and whether each has a
 * signature. Three others look up, test or invalidate rows of Firmas_digitales_docs. They match by
 * Identificacion or by Serie plus Numero, chosen from the TipoSerie code. Reads go through Dapper
 * on dapperConn, while invalidation writes go through the Entity Framework context _context, so
 * its changes reach the database only at SaveChangesAsync. The SAP endpoint assembles one SQL
 * statement from a fixed select plus optional filters.
 */
#pragma warning disable CS8669    
#pragma warning disable CS8618

using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using BelteFen;
using Microsoft.AspNetCore.Http.Features;
using System.Data.Common;
using Dapper;
using ZaldeVel.Services;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using AutoMapper;
using QRCoder;
using PdfSharp.Qr;
using System.Data.Common;
using DevExpress.Data.Entity;
using FirmaXadesNetCore;
using NLog;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Returns the signable documents for every person code in dto.List_personas under the
        /// section, campaign and article given in dto, each row joined to that person's signature
        /// if one exists. Codes not found in Personas are skipped, and an empty person list yields
        /// an empty 200 result.
        /// </summary>
        [HttpPost("DOCS_FIRMAR_GET_DOCS_NECESARIOS")]
        [ProducesResponseType(typeof(List<DTO_Docs_firmar>),200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<DTO_Docs_firmar>>> DOCS_FIRMAR_GET_DOCS_NECESARIOS([FromBody] DTO_Docs_firmar dto)
        {
            try
            {
                List<DTO_Docs_firmar> list = [];
                foreach (string pers in dto.List_personas)
                {
                    // Only the Socio flag of the loaded person is used, to choose which general
                    // document set is added to the documents assigned to that person.
                    PersonasDto? pr = await dapperConn.QueryFirstOrDefaultAsync<PersonasDto>("SELECT TOP 1 * FROM Personas WHERE Codigo=@Codigo", new { Codigo = pers }, commandTimeout: 120);
                    if (pr is not null)
                    {
                        string unionSocios = "";
                        string unionNoSocios = "";
                        // Exactly one of the two UNION clauses is filled; the other stays empty
                        // and drops out of the interpolated SQL. Because UNION removes duplicates,
                        // a document assigned to the person and also flagged for members appears
                        // once for a member.
                        if (pr.Socio)
                        {
                            unionSocios = "UNION SELECT Fk_seccion, Fk_campaña, Fk_articulo, Id as Id_doc_firmar, Nombre_rpt, Descripcion as Desc_documento FROM Docs_firmar WHERE Socios = 1";
                        }
                        else
                        {
                            unionNoSocios = "UNION SELECT Fk_seccion, Fk_campaña, Fk_articulo, Id as Id_doc_firmar, Nombre_rpt, Descripcion as Desc_documento FROM Docs_firmar WHERE No_Socios = 1";
                        }
                        // A null Fk_seccion, Fk_campaña or Fk_articulo on a document acts as a
                        // wildcard. If the request leaves a filter null, the comparison with the
                        // parameter is never true, so only documents with a null value there pass.
                        // For example, a null dto.Fk_seccion keeps only documents without a
                        // section. The LEFT JOIN on both document and person leaves Id_doc_firmado
                        // and Fecha_firma null for unsigned documents, so they still appear.
                        string sql = $"SELECT D.Fk_seccion,Secciones.Descripcion as Desc_seccion, D.Fk_campaña,Campañas.Descripcion as Desc_campaña, D.Fk_articulo,A.Descripcion as Desc_articulo, D.Id_doc_firmar, D.Nombre_rpt, D.Desc_documento\r\n" +
                                    $", @Pers AS Fk_persona, (SELECT NombreCompleto FROM V_PersonasSoloNombre WHERE Codigo=@Pers) as Desc_persona\r\n" +
                                    $", F.Id as Id_doc_firmado, F.Fecha_hora as Fecha_firma\r\n" +
                                    $"\tFROM\r\n\t(\r\n\t\tSELECT Fk_seccion, Fk_campaña, Fk_articulo, Id as Id_doc_firmar, Nombre_rpt, Descripcion as Desc_documento FROM Docs_firmar WHERE Fk_persona =@Pers\t\r\n" +
                                    $"\t\t{unionSocios}\t\r\n\t\t{unionNoSocios}\r\n\t) D \r\n" +
                                    $"LEFT OUTER JOIN Secciones \r\nON D.Fk_seccion = Secciones.Codigo\r\n" +
                                    $"LEFT OUTER JOIN Campañas \r\nON D.Fk_campaña = Campañas.Codigo\r\n" +
                                    $"LEFT OUTER JOIN Articulos A \r\nON D.Fk_articulo = A.Codigo\r\n" +
                                    $"LEFT OUTER JOIN Firmas_digitales_docs F \r\nON D.Id_doc_firmar = F.Fk_doc_firmar \r\n AND @Pers = F.Fk_persona\r\n" +
                                    $"WHERE 1=1\r\n" +
                                    $"AND (D.Fk_seccion Is Null Or D.Fk_seccion=@Seccion)\r\n" +
                                    $"AND (D.Fk_campaña Is Null Or D.Fk_campaña=@Campana)\r\n" +
                                    $"AND (D.Fk_articulo IS Null Or D.Fk_articulo=@Articulo)";
                        // The person code changes per iteration, while the section, campaign and
                        // article filters come from the same dto for every person.
                        IEnumerable<DTO_Docs_firmar> result = await dapperConn.QueryAsync<DTO_Docs_firmar>(sql, new { Pers = pers, Articulo = dto.Fk_articulo, Seccion = dto.Fk_seccion, Campana = dto.Fk_campaña });
                        list.AddRange(result);
                    }
                }
                return Ok(list);
            }
            catch (Exception ex)
            {
                // Joins the outer and first inner exception messages into the problem text.
                string error = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                return Problem($"Error al ejecutar PERSONAS_GET_MONEDERO: {error}");
            }
        }

        /// <summary>
        /// Finds one signature row by three rules in priority order. First, document and person
        /// keys, when both are set. Otherwise, Identificacion for the TipoSerie codes X_FO and
        /// XD23. Otherwise, Serie and Numero. The last two paths only consider rows without
        /// Fecha_invalidacion, while the first ignores invalidation.
        /// </summary>
        [HttpPost("GetFirmaDigital")]
        public async Task<ActionResult<Firmas_digitales_docsDto>> GetFirmaDigital([FromBody] DTO_TipoDocSerieNumero doc)
        {
            Firmas_digitales_docsDto? fd;
            if (doc.Fk_doc_firmar != null & doc.Fk_persona != null)
            {
                fd = await dapperConn.QueryFirstOrDefaultAsync<Firmas_digitales_docsDto>("select * from Firmas_digitales_docs where Fk_persona = @Fk_persona and Fk_doc_firmar = @Fk_doc_firmar;", new { doc.Fk_persona, doc.Fk_doc_firmar });
            }
            else if (doc.TipoSerie == "X_FO" || doc.TipoSerie == "XD23")
            {
                fd = await dapperConn.QueryFirstOrDefaultAsync<Firmas_digitales_docsDto>("select * from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Identificacion = @Identificacion and Fecha_invalidacion is null;", new { doc.TipoSerie, doc.Identificacion });
            }
            else
            {
                fd = await dapperConn.QueryFirstOrDefaultAsync<Firmas_digitales_docsDto>("select * from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Serie = @Serie and Numero = @Numero and Fecha_invalidacion is null;", new { doc.TipoSerie, doc.Serie, doc.Numero });
            }
            // A missing row yields 404 rather than a null body.
            if (fd == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(fd);
            }
        }

        /// <summary>
        /// Counterpart of GetFirmaDigital that only matches rows with Fecha_invalidacion set and
        /// has no document-and-person path. If several invalidated rows match, the first one the
        /// database returns is used.
        /// </summary>
        [HttpPost("GetFirmaDigitalInvalidada")]
        public async Task<ActionResult<Firmas_digitales_docsDto>> GetFirmaDigitalInvalidada(DTO_TipoDocSerieNumero doc)
        {
            Firmas_digitales_docsDto? fd;
            if (doc.TipoSerie == "X_FO" || doc.TipoSerie == "XD23")
            {
                fd = await dapperConn.QueryFirstOrDefaultAsync<Firmas_digitales_docsDto>("select * from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Identificacion = @Identificacion and Fecha_invalidacion is not null;", new { doc.TipoSerie, doc.Identificacion });
            }
            else
            {
                fd = await dapperConn.QueryFirstOrDefaultAsync<Firmas_digitales_docsDto>("select * from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Serie = @Serie and Numero = @Numero and Fecha_invalidacion is not null;", new { doc.TipoSerie, doc.Serie, doc.Numero });
            }
            if (fd == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(fd);
            }
        }

        /// <summary>
        /// Invalidates the current signature of a document. When the document has no invalidated
        /// signature yet, the current row is stamped with the user and date from the request. When
        /// one already exists, the current row is deleted instead, so this endpoint does not add a
        /// second invalidated row.
        /// </summary>
        [HttpDelete("DelFirmaDigital")]
        public async Task<ActionResult> DelFirmaDigital(DTO_TipoDocSerieNumeroDEL doc)
        {
            if (doc.TipoSerie == "X_FO" || doc.TipoSerie == "XD23")
            {
                Firmas_digitales_docs? firmaValida = await dapperConn.QueryFirstOrDefaultAsync<Firmas_digitales_docs>("select * from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Identificacion = @Identificacion and Fecha_invalidacion is null;", new { doc.TipoSerie, doc.Identificacion });
                int cont = await dapperConn.QueryFirstAsync<int>("select COUNT(*) from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Identificacion = @Identificacion and Fecha_invalidacion is not null;", new { doc.TipoSerie, doc.Identificacion });
                if (cont > 0)
                {
                    // The row loaded by Dapper is not tracked by the context, so Remove attaches
                    // it and marks it deleted. Nothing reaches the database until
                    // SaveChangesAsync.
                    if (firmaValida != null) _context.Firmas_digitales_docs.Remove(firmaValida);
                }
                else
                {
                    if (firmaValida != null)
                    { 
                        firmaValida.Usuario_invalidacion = doc.Usuario_invalidacion;
                        firmaValida.Fecha_invalidacion = doc.Fecha_invalidacion;
                        // Update attaches the detached entity with every property marked modified,
                        // so all loaded values are written back along with the two invalidation
                        // fields.
                        _context.Firmas_digitales_docs.Update(firmaValida);
                    }
                }
            }
            else
            {
                // Same flow as the Identificacion branch, keyed by Serie and Numero.
                Firmas_digitales_docs? firmaValida = await dapperConn.QueryFirstOrDefaultAsync<Firmas_digitales_docs>("select * from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Serie = @Serie and Numero = @Numero and Fecha_invalidacion is null; ", new { doc.TipoSerie, doc.Serie, doc.Numero });
                int cont = await dapperConn.QueryFirstAsync<int>("select COUNT(*) from Firmas_digitales_docs where SerieTipoDoc = @TipoSerie and Serie = @Serie and Numero = @Numero and Fecha_invalidacion is not null;", new { doc.TipoSerie, doc.Serie, doc.Numero });
                if (cont > 0)
                {
                    if (firmaValida != null) _context.Firmas_digitales_docs.Remove(firmaValida);
                }
                else
                {
                    if (firmaValida != null)
                    {
                        firmaValida.Usuario_invalidacion = doc.Usuario_invalidacion;
                        firmaValida.Fecha_invalidacion = doc.Fecha_invalidacion;
                        _context.Firmas_digitales_docs.Update(firmaValida);
                    }
                }
            }
            // When no current signature is found, nothing is tracked, SaveChangesAsync writes
            // nothing and the response is still 200.
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                // Only the save is inside the try; a save error returns 400 with the exception
                // message.
                return BadRequest(ex.Message);
            }
            return Ok();
        }

        /// <summary>
        /// Reports whether any signature row exists for the document, invalidated ones included,
        /// since neither query checks Fecha_invalidacion. The EXISTS is wrapped in CASE so the
        /// query returns one BIT that maps to bool.
        /// </summary>
        [HttpGet("DocIsSigned")]
        public async Task<ActionResult<bool>> DocIsSigned(string TipoSerie, string Serie, long Numero, string Identificacion)
        {
            bool firmado;
            if (TipoSerie == "X_FO" || TipoSerie == "XD23")
            {
                firmado = await dapperConn.QueryFirstAsync<bool>("SELECT CASE WHEN EXISTS (SELECT * FROM Firmas_digitales_docs WHERE SerieTipoDoc=@TipoSerie AND Identificacion=@Identificacion) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END", new { TipoSerie, Identificacion });
            }
            else
            {
                firmado = await dapperConn.QueryFirstAsync<bool>("SELECT CASE WHEN EXISTS (SELECT * FROM Firmas_digitales_docs WHERE SerieTipoDoc=@TipoSerie AND Serie=@Serie AND Numero=@Numero) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END", new { TipoSerie, Serie, Numero });
            }
            return Ok(firmado);
        }

        /// <summary>
        /// Returns rows for SAP posting of sales invoices, one per invoice line with a non-zero
        /// line amount on an invoice with a non-zero total. The results can be filtered by date
        /// range, companies, series and export state.
        /// </summary>
        [HttpPost("Exportacion_SAP_GetListDtoByCondicion")]
        [ProducesResponseType(typeof(IEnumerable<DTO_Sap_facturas_venta>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<DTO_Sap_facturas_venta>>> Exportacion_SAP_GetListDtoByCondicion(
              [FromBody] DTO_Filtro_exportacion_SAP cond)
        {
            try
            {
                // When no context is available, the endpoint answers 404 before building any SQL.
                if (_context == null)
                {
                    return NotFound();
                }
                // Amounts are sent as absolute values with the sign moved into codes. A negative
                // invoice total gives Operacion 2 and a negative line gives DebeHaber 'S',
                // otherwise 1 and 'H'. For example, a line of -30.00 becomes ImportePosBruto 30.00
                // with 'S'. When the company's Sistema_recuperacion_cebe_ceco_SAP is 1, centres
                // come from Conf_centros_series by centre and series; otherwise they come from the
                // article's company settings. ClientePos carries the BP code only when the chosen
                // cost centre is null or empty. The inner join to V_Personas leaves out invoices
                // whose customer has no row there.
                string sql = $"select F.Serie,F.Numero\r\n" +
                            $",E.Codigo_sociedad_SAP  as Sociedad\r\n" +
                            $",CASE WHEN (ISNULL(F.Total_factura,0)<0) THEN 2 ELSE 1 END as Operacion\r\n" +
                            $",P.Codigo_bp_SAP as ClienteCab\r\n" +
                            $",LEFT(F.Serie + '/' + CAST(F.numero as nvarchar),16) AS Referencia\r\n" +
                            $",F.Fecha as FechaDocumento\r\n" +
                            $",F.Fecha as  FechaContabilizacion\r\n" +
                            $",CASE WHEN E.Codigo_sociedad_SAP='5000' THEN 'DR' ELSE 'DP' END as ClaseDocumento\r\n" +
                            $",LEFT(F.Serie + '/' + CAST(F.numero as nvarchar),16) AS TextoCabecera\r\n" +
                            $",Divisas.ISO4217 as Moneda\r\n" +
                            $",ABS(F.Total_factura) as ImporteBrutoFactura\r\n" +
                            $",E.Codigo_sociedad_SAP as SociedadPos\r\n" +
                            $",CASE WHEN ISNULL(\r\n" +
                                       $"\t\tCASE WHEN ISNULL(E.Sistema_recuperacion_cebe_ceco_SAP,0)=1 THEN CCS.Ceco_SAP ELSE AE.Ceco_SAP END\r\n" +
                                $"\t\t,'')='' THEN P.Codigo_bp_SAP ELSE NULL\r\n" +
                            $"\t\tEND as ClientePos\r\n" +
                            $",AE.Cuenta_contable_SAP as CuentaMayor\r\n" +
                            $",CASE WHEN E.Codigo_sociedad_SAP='5000' THEN LEFT(L.Articulo_descripcion,50) ELSE LEFT(F.Serie + '/' + CAST(F.numero as nvarchar),50) END  as TextoPosicion\r\n" +
                            $",CASE WHEN (ISNULL(L.Importe_total_linea,0)<0) THEN 'S' ELSE 'H' END AS DebeHaber\r\n" +
                            $",ABS(L.Importe_total_linea) AS   ImportePosBruto\r\n" +
                            $",I.Codigo_impuesto_SAP AS IndicadorImpuestos\r\n" +
                            $",I.Codigo_impuesto_SAP_no_UE as IndicadorImpuestosNoUE\r\n" +
                            $",Paises.Id_iso2 as Pais_iso2\r\n" +
                            $",CASE WHEN ISNULL(E.Sistema_recuperacion_cebe_ceco_SAP,0)=1 THEN CCS.Ceco_SAP ELSE AE.Ceco_SAP END AS CentroCoste\r\n" +
                            $",CASE WHEN ISNULL(E.Sistema_recuperacion_cebe_ceco_SAP,0)=1 THEN CCS.Cebe_SAP ELSE AE.Cebe_SAP END AS CentroBeneficio\r\n" +
                            $",FP.Via_pago_SAP \r\n" +
                            $" ,L.Articulo" +
                            $" ,F.Fk_empresa \r\n" +
                            $" ,F.Codigo_cliente as Cliente \r\n" +
                            $" ,A.descripcion as Desc_articulo \r\n" +
                            $" ,P.NombreCompleto as Desc_persona " +
                            $" ,I.Codigo as Iva_solrelor, I.Descripcion as Desc_iva_solrelor \r\n" +
                            $"  ,FP.Codigo as Forma_pago_solrelor, FP.Descripcion as Desc_forma_pago_solrelor \r\n" +
                            $"  ,E.Descripcion as Desc_empresa \r\n" +
                            $"from FacturasVenta F\r\n" +
                            $"LEFT OUTER JOIN Empresas E ON F.Fk_empresa=E.Codigo\r\n" +
                            $"INNER JOIN V_Personas P ON F.Codigo_cliente=P.Codigo\r\n" +
                            $"LEFT OUTER JOIN Divisas ON F.Divisa=Divisas.Codigo\r\n" +
                            $"LEFT OUTER JOIN Formas_de_pago FP ON F.Forma_pago=FP.Codigo\r\n" +
                            $"LEFT OUTER JOIN Facturas_venta_lineas L ON F.Serie=L.Serie AND F.Numero = L.Numero\r\n" +
                            $"LEFT OUTER JOIN V_ArticulosEmpresas AE ON L.Articulo=AE.Fk_articulo AND E.Codigo_sociedad_SAP=AE.Codigo_sociedad_SAP\r\n" +
                            $"LEFT OUTER JOIN Conf_centros_series CCS ON F.Fk_centro=CCS.Fk_centro AND F.Serie=CCS.Fk_serie\r\n" +
                            $"LEFT OUTER JOIN Ivas I ON L.Codigo_iva=I.Codigo\r\n" +
                            $"LEFT OUTER JOIN Personas_direcciones PD ON F.Codigo_direccion_fiscal=PD.Codigo\r\n" +
                            $"LEFT OUTER JOIN Paises  ON PD.fk_pais=Paises.Id_isonum\r\n" +
                            $"LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo\r\n" +
                            $"WHERE ISNULL(F.Total_factura,0)<>0 AND ISNULL(L.Importe_total_linea,0)<>0\r\n" +
                $"";
                // Dates are formatted by the Funciones helpers and placed directly in the SQL
                // text. The filter applies to F.Fecha_hora, while output and ordering use F.Fecha.
                if (cond.FechaInicio.EsFechaValida()) sql += $" AND F.Fecha_hora>={Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())}";
                if (cond.FechaFin.EsFechaValida()) sql += $" AND F.Fecha_hora<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}";
                // Dapper expands IN @Empresas into one parameter per list element. The clause is
                // added only for a non-empty list, so an empty list means no company filter.
                if (cond.ListaEmpresas.Any()) sql += " AND F.Fk_empresa IN @Empresas";
                // Only the Serie of each ListaSerieNumero entry is used, so every invoice number
                // in a listed series matches, not just the listed numbers.
                if (cond.ListaSerieNumero.Any()) sql += " AND F.Serie IN @Series";
                // Unless RepetirYaExportados converts to true, invoices that already have a
                // Fecha_integracion are excluded.
                if (cond.RepetirYaExportados.ToBool()==false) sql += $" AND F.Fecha_integracion IS NULL";
                // Ordering by date, then series and number, keeps the lines of each invoice
                // together in the result.
                sql +=$" ORDER BY F.Fecha,F.Serie,F.Numero ";

                // Both list parameters are built on every call, whichever IN clauses were
                // appended.
                var parametros = new { Series = cond.ListaSerieNumero.Select(x => x.Serie).ToList(), Empresas = cond.ListaEmpresas };
                // The 120-second command timeout allows for the wide join across all invoice
                // lines.
                var lista = await dapperConn.QueryAsync<DTO_Sap_facturas_venta>(sql, parametros, commandTimeout:120);
                return Ok(lista);
            }
            catch (Exception ex)
            {
                // Any failure, including SQL errors, returns a problem response with the exception
                // message.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
    }
}
