/*
 * Bundles document-level data work over one shared AgrocoopDbContext. It invalidates digital
 * signatures when a signed document changes, checks that a document's company is active, registers
 * sales invoices with a Verifactu HTTP API and queries them, overwrites the last number of
 * document series, and copies header serie and number (and trimmed lot codes) into a document's
 * child rows. On the Verifactu path, EsVeriFactu decides whether a document takes part and returns
 * its company, which VeriFactuValidaDocumento reuses to list missing data.
 * VeriFactuRegistraDocumento or its async twin then builds and posts the request and records every
 * outcome through VeriFactuAddRegistroSII, which updates the invoice header and inserts a
 * Registro_SII row in one transaction. Because all methods share one context and change tracker, a
 * SaveChanges in any of them also writes changes left pending by another.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using RestSharp;

using System.Text.Json;
using System.Net;
using Microsoft.EntityFrameworkCore;
using static BelteFen.EnumColeccionesAEAT;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace ZaldeVel.DM
{
    public class DMs
    {
        /// <summary>
        /// Shared by every method here and by Cartera_vencimientos, so they all work against one
        /// change tracker and one database connection.
        /// </summary>
        private readonly AgrocoopDbContext _context;
        private readonly IMapper _mapper;
        private readonly ZalteLixParam _ZalteLixParam;

        /// <summary>
        /// This is the context's own connection, not a new one. In this class it is read only for
        /// its Database name in EsVeriFactu.
        /// </summary>
        private readonly DbConnection dapperConn;
        private readonly RestClient ProxyVF;

        public DMCartera_vencimientos Cartera_vencimientos { get; set; }
        public DMs(AgrocoopDbContext context, IMapper mapper, ZalteLixParam ZalteLixParam)
        {
            this._context = context;
            this._mapper = mapper;
            this._ZalteLixParam = ZalteLixParam;
            dapperConn = _context.Database.GetDbConnection();
            // One client per instance, reused by every Verifactu call. Each request waits at most
            // 60 seconds, and the default headers set below go out with every request.
            ProxyVF = new RestClient(new RestClientOptions() { Timeout = System.TimeSpan.FromSeconds(60) });
            ProxyVF.AddDefaultHeader("Accept", "application/json");
            ProxyVF.AddDefaultHeader("X-API-KEY", "YOUR_VERIFACTU_API_KEY");


            // Built with this instance's context and mapper, so its tracked changes and the ones
            // made here are saved together by whichever SaveChanges runs first.
            Cartera_vencimientos = new DMCartera_vencimientos(this._context, this._mapper);

        }

        #region Firmas_digitales_docs

        /// <summary>
        /// Si ya existen firmas digitales del documento indicado, invalida esa firma (si existe alguna)
        /// </summary>
        /// <param name="Usuario"></param>
        /// <param name="serieTipoDoc"></param>
        /// <param name="tipoObjeto"></param>
        /// <param name="descripcionDoc"></param>
        /// <param name="Doc"></param>
        public void InvalidaFirmaDigitalPorModificacion(string Usuario, string serieTipoDoc, string tipoObjeto, string descripcionDoc, DocDto Doc)
        {

            // Only signatures still in force (no invalidation date) match, so signatures already
            // invalidated are never stamped a second time.
            var firma_digital_docs = this._context.Firmas_digitales_docs
                .Where(x => x.SerieTipoDoc == serieTipoDoc
                && x.Serie == Doc.Serie
                && x.Numero == Doc.Numero
                && x.Fecha_invalidacion == null).ToList();

            if (firma_digital_docs.Any())
            {
                // One timestamp is used for every invalidated signature and for the audit entry,
                // so they can be matched to each other afterwards.
                DateTime now = DateTime.Now;

                foreach (var i in firma_digital_docs)
                {
                    i.Fecha_invalidacion = now;
                    i.Usuario_invalidacion = Usuario;
                }
                // The invalidation is saved before the audit call. If Auditoria_Insertar then
                // throws, the signatures stay invalidated with no audit entry.
                this._context.SaveChanges();

                // Builds one text line per invalidated signature. With two signatures, detalle
                // holds two lines joined by the platform newline, each with that signature's date,
                // name, identification and user.
                string detalle = string.Join(Environment.NewLine, firma_digital_docs
                    .Select(x => $"Firma del {x.Fecha_hora:dd/MM/yyyy HH:mm:ss} de {x.Nombre} ({x.Identificacion}), usuario {x.Usuario}"));

                // The whole DocDto is serialized with System.Text.Json and stored as the audit
                // payload, together with the document keys, so the audit entry can be traced back
                // to the document.
                this._context.Auditoria_Insertar(
                    now,
                    Usuario,
                    AuditoriaTipoProcesoEnum.TipoModulo_InvalidaPorModificacionDocumento,
                    tipoObjeto,
                    AuditoriaTipoAccion.Modificacion,
                    $"{descripcionDoc} {Doc.Serie}-{Doc.Numero} firmado digitalmente modificado desde el TPV. Se invalida la firma.",
                    detalle,
                    System.Text.Json.JsonSerializer.Serialize(Doc),
                    terceroId: Doc.Codigo_persona,
                    serieTipoDoc: serieTipoDoc,
                    serieDoc: Doc.Serie,
                    numeroDoc: Doc.Numero
                    );

            }
        }
        #endregion Firmas_digitales_docs


        #region Empresas

        /// <summary>
        /// Valida que la empresa del documento esté activa. Si no lo está, añade error al ApiResp.
        /// </summary>
        public void ValidarEmpresaActiva(DocDto obj, ApiResp resp)
        {
            // A document with no company is not checked and gets no error.
            if (obj.Fk_empresa == null)
                return;

            // AsNoTracking keeps this read-only lookup out of the shared change tracker.
            var empresa = this._context.Empresas
                .AsNoTracking()
                .FirstOrDefault(x => x.Codigo == obj.Fk_empresa);

            // Only a company that exists and whose Activo is not true adds an error. Activo null
            // counts as inactive, and an unknown company code adds nothing.
            if (empresa != null && empresa.Activo != true)
            {
                resp.AddError($"La empresa {empresa.Codigo} - {empresa.Descripcion} está inactiva. No se pueden guardar documentos de una empresa inactiva.");
            }
        }
        #endregion Empresas


        #region Viejos verifactu
        /// <summary>
        /// Returns true only when all of these hold: the document is not a modification, the
        /// database check passes, the company exists, it has a Verifactu company id and a default
        /// certificate name, and the document's series exists with Verifactu_no_enviar not set to
        /// true.
        /// </summary>
        public bool EsVeriFactu(DocDto Doc, out EmpresasDto empresa)
        {
            bool res = false;
            empresa = null;

            // BD_VERI_FACTU must contain the result of Funciones.Right over the connection's
            // database name and 2. When this check fails, the out company stays null.
            if (Doc.MODIFICACION == false && this._ZalteLixParam.BD_VERI_FACTU.Contains(Funciones.Right(this.dapperConn.Database, 2)))
            {
                // The company is returned through the out parameter as soon as the first check
                // passes, even when the result later comes out false. Callers can therefore get a
                // company together with a false result.
                empresa = _mapper.Map<EmpresasDto>(_context.Empresas.AsNoTracking()
                       .FirstOrDefault(x => x.Codigo == Doc.Fk_empresa));
                if (empresa != null)
                {
                    if (empresa.Verifactu_empresa_id != null && !string.IsNullOrEmpty(empresa.Verifactu_nombre_certificado_predeterminado))
                    {
                        bool sii_no_enviar_por_serie = false;

                        // Simplified invoices look up the simplified-invoice series table. Every
                        // other document type uses the sales invoice series table.
                        if (Doc.Tipo == TipoDoc.ktpoFacturaSimplificada)
                        {
                            var serie = this._context.Series_facturas_venta_simpl.AsNoTracking().FirstOrDefault(x => x.Serie == Doc.Serie);
                            // True when the series is found and its Verifactu_no_enviar flag is
                            // false or null. An unknown series gives false, so the document is not
                            // treated as Verifactu.
                            sii_no_enviar_por_serie = serie != null && !serie.Verifactu_no_enviar.GetValueOrDefault();
                        }
                        else
                        {
                            var serie = this._context.Series_facturas_venta.AsNoTracking().FirstOrDefault(x => x.Serie == Doc.Serie);
                            sii_no_enviar_por_serie = serie != null && !serie.Verifactu_no_enviar.GetValueOrDefault();

                        }

                        if (sii_no_enviar_por_serie)
                        {
                            res = true;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Indica si la serie del documento está marcada como serie rectificativa.
        /// Busca en las series de factura o de factura simplificada según Doc.Tipo.
        /// </summary>
        public bool EsSerieRectificativa(DocDto Doc)
        {
            // A missing series or a null Serie_rectificativa flag both give false.
            if (Doc.Tipo == TipoDoc.ktpoFacturaSimplificada)
            {
                var serie = this._context.Series_facturas_venta_simpl.AsNoTracking()
                    .FirstOrDefault(x => x.Serie == Doc.Serie);
                return serie != null && serie.Serie_rectificativa == true;
            }
            else
            {
                var serie = this._context.Series_facturas_venta.AsNoTracking()
                    .FirstOrDefault(x => x.Serie == Doc.Serie);
                return serie != null && serie.Serie_rectificativa == true;
            }
        }

        /// <summary>
        /// Valida los datos que le faltan al documento para poder enviárselo a Verifactu/AEAT.
        /// Verifica que la persona tenga identificación y nombre, que la empresa emisora
        /// tenga CIF y razón social del SII rellenos, y si la factura es rectificativa (emitida
        /// desde una serie marcada como rectificativa) que tenga informados los datos de
        /// la factura rectificada (serie, número y fecha).
        /// </summary>
        /// <param name="empresa">Debe ser la misma instancia que usa EsVeriFactu(), para evitar una segunda consulta.</param>
        /// <returns>Lista de mensajes con los datos que faltan. Vacía si todo está correcto.</returns>
        public List<string> VeriFactuValidaDocumento(DocDto Doc, EmpresasDto empresa)
        {
            var errores = new List<string>();

            var persona = _context.Personas
                .AsNoTracking()
                .FirstOrDefault(x => x.Codigo == Doc.Codigo_persona);
            // A customer that can't be found counts as generic, the same rule
            // VeriFactuRegistraDocumento uses to send an empty recipient. Generic customers are
            // therefore not checked for identification and name.
            bool es_cliente_generico = persona == null || persona.Cliente_generico_tpv.ToBool();

            if (!es_cliente_generico)
            {
                if (string.IsNullOrWhiteSpace(Doc.Identificacion_cliente))
                {
                    errores.Add($"Verifactu: la factura {Doc.Serie}-{Doc.Numero} no tiene la identificación (NIF/CIF) del cliente. Revise la identificación en la ficha de la persona {Doc.Codigo_persona} y vuelva a generar la factura.");
                }
                if (string.IsNullOrWhiteSpace(Doc.Nombre_cliente))
                {
                    errores.Add($"Verifactu: la factura {Doc.Serie}-{Doc.Numero} no tiene el nombre/razón social del cliente. Revise la ficha de la persona {Doc.Codigo_persona} y vuelva a generar la factura.");
                }
            }

            // With no company passed in, the company CIF and name checks are skipped and only
            // customer and rectification errors can appear.
            if (empresa != null)
            {
                if (string.IsNullOrWhiteSpace(empresa.CIF_SII))
                {
                    errores.Add($"Verifactu: la empresa {empresa.Codigo} - {empresa.Descripcion} no tiene informado el CIF (pestaña SII de la ficha de la empresa).");
                }
                if (string.IsNullOrWhiteSpace(empresa.Razon_social_SII))
                {
                    errores.Add($"Verifactu: la empresa {empresa.Codigo} - {empresa.Descripcion} no tiene informada la razón social (pestaña SII de la ficha de la empresa).");
                }
            }

            // Only regular invoices (not simplified ones) are checked here, and only the Dev_
            // serie, number and date are looked at. Missing any one of the three adds a single
            // message.
            if (Doc.Tipo == TipoDoc.ktpoFactura && EsSerieRectificativa(Doc))
            {
                if (string.IsNullOrWhiteSpace(Doc.Dev_serie) || string.IsNullOrWhiteSpace(Doc.Dev_numero) || !Doc.Dev_fecha.HasValue)
                {
                    errores.Add($"Verifactu: la factura {Doc.Serie}-{Doc.Numero} es rectificativa (la serie '{Doc.Serie}' está marcada como rectificativa) y no tiene informadas la serie, el número y la fecha de la factura rectificada. Informe estos datos para poder enviarla como rectificativa (R1).");
                }
            }

            return errores;
        }
        /// <summary>
        /// Maps the enum to the document type code sent in the request. Any value not listed yields
        /// an empty string, which is sent as is.
        /// </summary>
        private string GetTipoDocumentoAEAT(AEAT_TiposDocumentoEnum TipoDoc)
        {
            if (TipoDoc == AEAT_TiposDocumentoEnum.Factura) return "F1";
            if (TipoDoc == AEAT_TiposDocumentoEnum.FacturaSimplificada) return "F2";
            if (TipoDoc == AEAT_TiposDocumentoEnum.FacturaRectificativa) return "F3";
            if (TipoDoc == AEAT_TiposDocumentoEnum.FacturaRectificativaSustitutiva) return "R1";
            if (TipoDoc == AEAT_TiposDocumentoEnum.FacturaRectificativaArticulo80SegDosCinco) return "R2";
            if (TipoDoc == AEAT_TiposDocumentoEnum.FacturaRectificativaArticulo80SegCuatro) return "R3";
            if (TipoDoc == AEAT_TiposDocumentoEnum.FacturaRectificativaArticulo80Resto) return "R4";
            if (TipoDoc == AEAT_TiposDocumentoEnum.FacturaRectificativaResto) return "R5";
            return "";
        }

        /// <summary>
        /// Only the five types mapped to R1 through R5 count here. FacturaRectificativa, mapped to
        /// F3, does not, so FillCamposRectificativos leaves such documents alone.
        /// </summary>
        private bool EsTipoRectificativo(AEAT_TiposDocumentoEnum TipoDocAEAT)
        {
            return TipoDocAEAT == AEAT_TiposDocumentoEnum.FacturaRectificativaSustitutiva
                || TipoDocAEAT == AEAT_TiposDocumentoEnum.FacturaRectificativaArticulo80SegDosCinco
                || TipoDocAEAT == AEAT_TiposDocumentoEnum.FacturaRectificativaArticulo80SegCuatro
                || TipoDocAEAT == AEAT_TiposDocumentoEnum.FacturaRectificativaArticulo80Resto
                || TipoDocAEAT == AEAT_TiposDocumentoEnum.FacturaRectificativaResto;
        }

        /// <summary>
        /// For rectifying types it sets TipoRectificativa to "I" and, if a rectified invoice number
        /// and date can be resolved, attaches a single FacturasRectificadas entry. For any other
        /// type the DTO is left unchanged.
        /// </summary>
        private void FillCamposRectificativos(RegistrarVerifactuDto dto, AEAT_TiposDocumentoEnum TipoDocAEAT, DocDto Doc)
        {
            if (!EsTipoRectificativo(TipoDocAEAT)) return;

            // This is set for every rectifying type, even when no rectified invoice is resolved
            // below.
            dto.TipoRectificativa = "I";

            string numSerieFactura = null;
            DateTime? fecha = null;
            // The related-document fields take precedence. Serie "A" with number 15 gives "A-15",
            // and the date then comes from that invoice's header.
            if (Doc.Fk_serie_relacionada.HasValue() && Doc.Fk_numero_relacionada != null)
            {
                numSerieFactura = $"{Doc.Fk_serie_relacionada}-{Doc.Fk_numero_relacionada}";
                // The rectified invoice is looked up in the header table matching the document
                // type. For any other document type, or when the invoice or its date is missing,
                // fecha stays null and nothing is attached.
                if (Doc.Tipo == TipoDoc.ktpoFacturaSimplificada)
                {
                    var factura = this._context.Facturas_simpl_cabecera.AsNoTracking().FirstOrDefault(x => x.Serie == Doc.Fk_serie_relacionada && x.Numero == Doc.Fk_numero_relacionada);
                    if (factura != null && factura.Fecha_hora != null) fecha = factura.Fecha_hora;
                }
                else if (Doc.Tipo == TipoDoc.ktpoFactura)
                {
                    var factura = this._context.Facturas_venta.AsNoTracking().FirstOrDefault(x => x.Serie == Doc.Fk_serie_relacionada && x.Numero == Doc.Fk_numero_relacionada);
                    if (factura != null && factura.Fecha_hora != null) fecha = factura.Fecha_hora;
                }
            }
            else if (Doc.Dev_serie.HasValue() && Doc.Dev_numero.HasValue())
            {
                numSerieFactura = Doc.Dev_serie + "-" + Doc.Dev_numero;
                fecha = Doc.Dev_fecha;
            }

            // Both number and date are needed. If either is missing the request goes out without
            // FacturasRectificadas, keeping only the TipoRectificativa set above.
            if (numSerieFactura.HasValue() && fecha != null)
            {
                dto.FacturasRectificadas = new RegistrarVerifactuDto_FacturaRectificada[]
                {
                    new RegistrarVerifactuDto_FacturaRectificada() {
                        NumSerieFactura = numSerieFactura,
                        FechaExpedicionFacturaUTC = fecha.Value.ToUniversalTime(),
                    }
                };
            }
        }

        /// <summary>
        /// Builds the Verifactu registration from the company, the document and its VAT rows, posts
        /// it synchronously and writes the outcome to the invoice header and Registro_SII. The
        /// returned DTO is the API's answer on HTTP 200, otherwise a locally built error record.
        /// </summary>
        public RegistrarVerifactuSuccessResponseDto VeriFactuRegistraDocumento(string usuario, EmpresasDto emp, AEAT_TiposDocumentoEnum TipoDoc, DocDto Doc)
        {
            RegistrarVerifactuSuccessResponseDto response;
            try
            {
                var registro = new RegistrarVerifactuDto();
                // A null company throws here. The catch below turns that into an error record for
                // the document.
                registro.EmpresaId = emp.Verifactu_empresa_id.NullOff();
                registro.Certificado = emp.Verifactu_nombre_certificado_predeterminado.NullOff();
                registro.TipoDocumento = GetTipoDocumentoAEAT(TipoDoc);
                registro.DescripcionOperacion = "Venta de servicios/productos emitida desde app Agrocoop";
                // Fecha_hora is converted with ToUniversalTime, so a value of local or unspecified
                // kind is shifted by the machine's time zone offset.
                registro.Cabecera = new RegistrarVerifactuDto_Cabecera()
                {
                    NumeroDocumento = $"{Doc.Serie}-{Doc.Numero}",
                    FechaDocumentoUTC = Doc.Fecha_hora.ToUniversalTime()
                };
                registro.Remitente = new RegistrarVerifactuDto_Actor()
                {
                    NumeroIdentificacion = emp.CIF_SII.NullOff(),
                    Nombre = emp.Razon_social_SII.NullOff()
                };

                var persona = _context.Personas
                    .AsNoTracking()
                    .FirstOrDefault(x => x.Codigo == Doc.Codigo_persona);
                // A missing or generic customer is sent with empty identification and name,
                // matching the rule in VeriFactuValidaDocumento.
                if (persona == null || persona.Cliente_generico_tpv.ToBool())
                {
                    registro.Destinatario = new RegistrarVerifactuDto_Actor()
                    {
                        NumeroIdentificacion = "",
                        Nombre = ""
                    };
                }
                else
                {
                    registro.Destinatario = new RegistrarVerifactuDto_Actor()
                    {
                        NumeroIdentificacion = Doc.Identificacion_cliente.NullOff(),
                        Nombre = Doc.Nombre_cliente.NullOff()
                    };
                }
                // Rows sharing VAT and surcharge rates collapse into one detail. For example, two
                // 21% rows with no surcharge, bases 100 and 50 and VAT 21 and 10.5, give one
                // detail with base 150 and VAT 31.5. No VAT rows gives an empty array, and a null
                // collection throws into the catch.
                var detalles = Doc.Docs_ivas
                    // Agrupo por los datos fiscales que nos piden
                    .GroupBy(
                    x => new { x.Valor_iva, x.Valor_recargo },
                    x => x)
                    .Select(g =>
                    {
                        return new RegistrarVerifactuDto_Detalle()
                        {
                            TipoImpositivo = g.Key.Valor_iva.Valida(),
                            BaseImponibleOimporteNoSujeto = g.Sum(x => x.Importe_base.Valida()).ToDecimal(),
                            CuotaRepercutida = g.Sum(x => x.Importe_iva.Valida()).ToDecimal(),
                            TipoImpositivoRecargo = g.Key.Valor_recargo.Valida(),
                            CuotaRepercutidaRecargo = g.Sum(x => x.Importe_recargo.Valida()).ToDecimal(),
                        };
                    })
                    .ToArray();

                registro.Detalles = detalles;

                // Must run after the other fields are filled. It only adds the rectification
                // fields and touches nothing else.
                FillCamposRectificativos(registro, TipoDoc, Doc);

                // Además, tiene estos campos por si se quiere personalizar...
                registro.RetornarUrlValidacion = true;
                registro.RetornarQRValidacion = false;

                // The endpoint is built from OASGlobal.UrlTestVeriFactu.
                // VeriFactuConsultaDocumento uses the same base.
                var request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/registrardocumento", Method.Post);
                request.AddJsonBody(registro);
                // Blocks the calling thread for up to the 60 second timeout. With RestSharp's
                // default options a transport failure comes back in ResponseStatus instead of
                // being thrown, which the else branch depends on.
                var veriFactuResponse = ProxyVF.Execute<RegistrarVerifactuSuccessResponseDto>(request);

                // Only 200 counts as success. On 200 the deserialized Data is stored and returned
                // as is. If the body didn't deserialize, Data is null and VeriFactuAddRegistroSII
                // throws, so the catch below records the error instead.
                if (veriFactuResponse.StatusCode == HttpStatusCode.OK)
                {
                    RegistrarVerifactuSuccessResponseDto good = veriFactuResponse.Data;
                    VeriFactuAddRegistroSII(usuario, DateTime.Now, Doc, good);
                    response = good;
                }
                else
                {
                    // Error means the request got no usable response, so it is recorded as "No
                    // enviado" (state 101). Any other non-200 reply is recorded as "Error no
                    // especificado" (state 100). A 400 reply, for example, gives CodigoError
                    // "BadRequest" and the response body as the description.
                    bool notSent = veriFactuResponse.ResponseStatus == ResponseStatus.Error;
                    RegistrarVerifactuSuccessResponseDto bad = new RegistrarVerifactuSuccessResponseDto()
                    {
                        Estado = notSent ? "No enviado" : "Error no especificado",
                        CodigoError = notSent
                            ? veriFactuResponse.ErrorException?.GetType().Name ?? veriFactuResponse.ResponseStatus.ToString()
                            : veriFactuResponse.StatusCode.ToString(),
                        DescripcionError = veriFactuResponse.Content ?? veriFactuResponse.ErrorMessage,
                    };
                    VeriFactuAddRegistroSII(usuario, DateTime.Now, Doc, bad);
                    response = bad;
                }
            }
            catch (Exception ex)
            {
                // CodigoError takes the inner exception's message, so it is null when there is
                // none.
                RegistrarVerifactuSuccessResponseDto bad = new RegistrarVerifactuSuccessResponseDto()
                {
                    Estado = "Error no especificado",
                    CodigoError = ex.InnerException?.Message,
                    DescripcionError = ex.Message,
                };
                // This call is not guarded. If recording the error fails too, for example because
                // the database is unreachable, that exception reaches the caller instead of a
                // response.
                VeriFactuAddRegistroSII(usuario, DateTime.Now, Doc, bad);

                response = bad;
            }
            return response;
        }
        /// <summary>
        /// Performs the same steps as VeriFactuRegistraDocumento, but awaits the HTTP call and
        /// returns from each branch directly.
        /// </summary>
        public async Task<RegistrarVerifactuSuccessResponseDto> VeriFactuRegistraDocumentoAsync(string usuario, EmpresasDto emp, AEAT_TiposDocumentoEnum TipoDoc, DocDto Doc)
        {
            try
            {
                var registro = new RegistrarVerifactuDto();
                registro.EmpresaId = emp.Verifactu_empresa_id.NullOff();
                registro.Certificado = emp.Verifactu_nombre_certificado_predeterminado.NullOff();
                registro.TipoDocumento = GetTipoDocumentoAEAT(TipoDoc);
                registro.DescripcionOperacion = "Venta de servicios/productos emitida desde app Agrocoop";
                registro.Cabecera = new RegistrarVerifactuDto_Cabecera()
                {
                    NumeroDocumento = $"{Doc.Serie}-{Doc.Numero}",
                    FechaDocumentoUTC = Doc.Fecha_hora.ToUniversalTime()
                };
                registro.Remitente = new RegistrarVerifactuDto_Actor()
                {
                    NumeroIdentificacion = emp.CIF_SII.NullOff(),
                    Nombre = emp.Razon_social_SII.NullOff()
                };

                var persona = _context.Personas
                    .AsNoTracking()
                    .FirstOrDefault(x => x.Codigo == Doc.Codigo_persona);
                if (persona == null || persona.Cliente_generico_tpv.ToBool())
                {
                    registro.Destinatario = new RegistrarVerifactuDto_Actor()
                    {
                        NumeroIdentificacion = "",
                        Nombre = ""
                    };
                }
                else
                {
                    registro.Destinatario = new RegistrarVerifactuDto_Actor()
                    {
                        NumeroIdentificacion = Doc.Identificacion_cliente.NullOff(),
                        Nombre = Doc.Nombre_cliente.NullOff()
                    };
                }
                var detalles = Doc.Docs_ivas
                    // Agrupo por los datos fiscales que nos piden
                    .GroupBy(
                    x => new { x.Valor_iva, x.Valor_recargo },
                    x => x)
                    .Select(g =>
                    {
                        return new RegistrarVerifactuDto_Detalle()
                        {
                            TipoImpositivo = g.Key.Valor_iva.Valida(),
                            BaseImponibleOimporteNoSujeto = g.Sum(x => x.Importe_base.Valida()).ToDecimal(),
                            CuotaRepercutida = g.Sum(x => x.Importe_iva.Valida()).ToDecimal(),
                            TipoImpositivoRecargo = g.Key.Valor_recargo.Valida(),
                            CuotaRepercutidaRecargo = g.Sum(x => x.Importe_recargo.Valida()).ToDecimal(),
                        };
                    })
                    .ToArray();

                registro.Detalles = detalles;

                FillCamposRectificativos(registro, TipoDoc, Doc);

                // Además, tiene estos campos por si se quiere personalizar...
                registro.RetornarUrlValidacion = true;
                registro.RetornarQRValidacion = false;

                var request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/registrardocumento", Method.Post);
                request.AddJsonBody(registro);
                // The same 200-only success rule applies as in the synchronous version: a 200
                // whose body did not deserialize makes VeriFactuAddRegistroSII throw, and the
                // catch records the error instead.
                var veriFactuResponse = await ProxyVF.ExecuteAsync<RegistrarVerifactuSuccessResponseDto>(request);

                if (veriFactuResponse.StatusCode == HttpStatusCode.OK)
                {
                    RegistrarVerifactuSuccessResponseDto good = veriFactuResponse.Data;
                    VeriFactuAddRegistroSII(usuario, DateTime.Now, Doc, good);
                    return good;
                }
                else
                {
                    bool notSent = veriFactuResponse.ResponseStatus == ResponseStatus.Error;
                    RegistrarVerifactuSuccessResponseDto bad = new RegistrarVerifactuSuccessResponseDto()
                    {
                        Estado = notSent ? "No enviado" : "Error no especificado",
                        CodigoError = notSent
                            ? veriFactuResponse.ErrorException?.GetType().Name ?? veriFactuResponse.ResponseStatus.ToString()
                            : veriFactuResponse.StatusCode.ToString(),
                        DescripcionError = veriFactuResponse.Content ?? veriFactuResponse.ErrorMessage,
                    };
                    VeriFactuAddRegistroSII(usuario, DateTime.Now, Doc, bad);
                    return bad;
                }
            }
            catch (Exception ex)
            {
                // This runs for failures in building the request, in sending it or in recording
                // the result. The VeriFactuAddRegistroSII call below is not guarded either.
                RegistrarVerifactuSuccessResponseDto bad = new RegistrarVerifactuSuccessResponseDto()
                {
                    Estado = "Error no especificado",
                    CodigoError = ex.InnerException?.Message,
                    DescripcionError = ex.Message,
                };
                VeriFactuAddRegistroSII(usuario, DateTime.Now, Doc, bad);

                return bad;
            }
        }

        /// <summary>
        /// Consulta a la API de Verifactu el estado/CSV de un documento que ya ha sido enviado a la AEAT.
        /// </summary>
        public ConsultarVerifactuResponseDto VeriFactuConsultaDocumento(string usuario, EmpresasDto emp, DocDto Doc)
        {
            // Every failure ends in a DTO with Encontrado false and a message, so this method does
            // not throw to its caller.
            try
            {
                var consulta = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/consultardocumento", Method.Get);
                // The document is identified by the company's Verifactu id and by "Serie-Numero",
                // the same format used as NumeroDocumento at registration.
                consulta.AddQueryParameter("empresaId", emp.Verifactu_empresa_id.NullOff().ToString());
                consulta.AddQueryParameter("numSerieFactura", $"{Doc.Serie}-{Doc.Numero}");
                consulta.AddQueryParameter("retornarUrl", "true");
                consulta.AddQueryParameter("retornarQr", "false");

                var respuesta = ProxyVF.Execute<ConsultarVerifactuResponseDto>(consulta);

                // A result is written to the invoice header and Registro_SII only when the reply
                // is 200, has a body and reports the document as found.
                if (respuesta.StatusCode == HttpStatusCode.OK && respuesta.Data != null && respuesta.Data.Encontrado)
                {
                    ConsultarVerifactuResponseDto data = respuesta.Data;
                    // Copies the query answer into the registration DTO so that
                    // VeriFactuAddRegistroSII applies the same Estado-to-state mapping as for a
                    // registration.
                    RegistrarVerifactuSuccessResponseDto summary = new RegistrarVerifactuSuccessResponseDto()
                    {
                        Estado = data.Estado,
                        CSV = data.CSV,
                        CodigoError = data.CodigoError,
                        DescripcionError = data.DescripcionError,
                        UrlValidacion = data.UrlValidacion,
                        QRBase64 = data.QRBase64,
                        Respuesta = data.Respuesta
                    };
                    VeriFactuAddRegistroSII(usuario, DateTime.Now, Doc, summary);
                    return data;
                }

                // On any other outcome, including a 200 with Encontrado false, the body is
                // returned parsed if possible but nothing is recorded.
                if (!string.IsNullOrWhiteSpace(respuesta.Content))
                {
                    try
                    {
                        // Default System.Text.Json options match property names case-sensitively,
                        // so a body whose names differ in case yields a DTO with default values
                        // (Encontrado false) rather than null. A body that is JSON null falls
                        // through to the generic reply below.
                        ConsultarVerifactuResponseDto parsed = JsonSerializer.Deserialize<ConsultarVerifactuResponseDto>(respuesta.Content);
                        if (parsed != null) return parsed;
                    }
                    catch
                    {
                        // el cuerpo no era JSON valido
                    }
                }

                // The message falls back to the HTTP status name when RestSharp reports no error
                // message.
                return new ConsultarVerifactuResponseDto()
                {
                    Encontrado = false,
                    Mensaje = respuesta.ErrorMessage ?? respuesta.StatusCode.ToString()
                };

            }
            catch (Exception ex)
            {
                // This also catches a failure inside VeriFactuAddRegistroSII in the found branch,
                // so a document that was found can still come back as not found.
                return new ConsultarVerifactuResponseDto()
                {
                    Encontrado = false,
                    Mensaje = ex.Message
                };
            }
        }

        /// <summary>
        /// Maps the Verifactu Estado to a numeric state, sets it on the DTO, updates SII fields on
        /// the invoice header and inserts a Registro_SII row. Callers depend on it throwing on a
        /// null response, because their catch then records an error in its place.
        /// </summary>
        private void VeriFactuAddRegistroSII(string usuario, DateTime dataRegistre, DocDto Doc, RegistrarVerifactuSuccessResponseDto resp)
        {
            // The header UPDATE and the Registro_SII insert commit together or not at all. On any
            // exception both are rolled back and the exception is passed on to the caller.
            var dbContextTransaction = _context.Database.BeginTransaction();
            Registro_SII reg = null;
            try
            {
                short Respuesta_SII;
                // String-to-state table: "Correcto" 104, either spelling of accepted with errors
                // 103, "Incorrecto" 102, "Error no especificado" 100. Anything else, including "No
                // enviado", gives 101. A null resp throws here.
                if (resp.Estado == "Correcto")
                {
                    Respuesta_SII = 104;
                }
                else if (resp.Estado == "AceptadoConErrores" || resp.Estado == "Aceptado con errores")
                {
                    Respuesta_SII = 103;
                }
                else if (resp.Estado == "Incorrecto")
                {
                    Respuesta_SII = 102;
                }
                else if (resp.Estado == "Error no especificado")
                {
                    Respuesta_SII = 100;
                }
                else
                {
                    Respuesta_SII = 101; // No enviado
                }

                // The DTO is changed before the SQL runs and is not restored on rollback, so the
                // caller's Doc can hold a state the database never stored.
                Doc.SII_Estado = (byte)Respuesta_SII;

                StringBuilder sb = new StringBuilder();
                // Simplified invoices update Facturas_simpl_cabecera. Every other type, not just
                // regular invoices, updates Facturas_venta.
                if (Doc.Tipo == TipoDoc.ktpoFactura)
                {
                    sb.AppendLine($"UPDATE Facturas_venta");
                }
                else if (Doc.Tipo == TipoDoc.ktpoFacturaSimplificada)
                {
                    sb.AppendLine($"UPDATE Facturas_simpl_cabecera");
                }
                else
                {
                    sb.AppendLine($"UPDATE Facturas_venta");
                }

                // The doubled braces leave literal {0}, {1} and {2} in the SQL, which
                // ExecuteSqlRaw sends as parameters. The date and the numeric state are written
                // directly into the text.
                sb.AppendLine($"SET SII_Fecha = {Funciones.DateOnlySqlServer(dataRegistre)}, SII_CSV = {{0}}, SII_Estado = {Respuesta_SII}");
                sb.AppendLine($"WHERE Serie = {{1}} AND Numero = {{2}}");
                string sql = sb.ToString();

                // CSV and Serie are sent as empty strings when null. The number of affected rows
                // is not checked, so the Registro_SII row is inserted even when no header row
                // matched.
                int retorno = _context.Database.ExecuteSqlRaw(sql, resp.CSV ?? "", Doc.Serie ?? "", Doc.Numero);

                // Tipo_Factura is "FS" for simplified invoices and "FV" for every other type,
                // matching the table chosen above.
                reg = new Registro_SII()
                {
                    Id = Guid.NewGuid(),
                    Usuario = usuario,
                    FechaSII = dataRegistre,
                    Tipo_Factura = Doc.Tipo == TipoDoc.ktpoFacturaSimplificada ? "FS" : "FV",
                    Serie = Doc.Serie,
                    Numero = Doc.Numero.ToLong(),
                    Tipo_SII = 0,
                    Respuesta_SII = Respuesta_SII,
                    CSV_SII = resp.CSV,
                    Observaciones = resp.DescripcionError,
                    CSV_envio = null,
                    Tipo_registro = 1,
                    Codigo_error = resp.CodigoError,
                    Respuesta = resp.Respuesta
                };

                _context.Registro_SII.Add(reg);
                // This SaveChanges runs inside the open transaction, so the insert is rolled back
                // together with the header update if Commit is not reached.
                _context.SaveChanges();

                dbContextTransaction.Commit();
            }
            catch
            {
                dbContextTransaction.Rollback();
                // Without detaching, the row would stay tracked as Added (or Unchanged if only
                // Commit failed), and the next SaveChanges on the shared context would try to
                // insert it again. The caller's catch makes exactly such a call.
                if (reg != null) _context.Entry(reg).State = EntityState.Detached;
                throw;
            }
        }
        #endregion Viejos verifactu

        #region Series ultimo numero


        /// <summary>
        /// Overwrites Ultimo_numero with the given value; it does not increment it or check it
        /// against the stored value. An unknown series code or a type with no counter table does
        /// nothing. Exceptions, including save failures, are passed on to the caller.
        /// </summary>
        public void Series_ActualizaUltimoNumero(TipoSerie tipoSerie, string serie, long ultimoNumero)
        {
            try
            {
                // Each handled type looks up its series by key and overwrites Ultimo_numero. For
                // example, FacturaVenta with serie "A" and 120 sets that series' last number to
                // 120, whatever it held before.
                switch (tipoSerie)
                {
                    case TipoSerie.PedidoCompra:
                        // Find returns an already tracked entity if there is one, without
                        // querying. Marking the entity Modified makes SaveChanges write every
                        // column of the row, and that SaveChanges also flushes any other changes
                        // pending on the shared context.
                        Series_pedidos_compra serie_pedido_compra = _context.Series_pedidos_compra.Find(serie);
                        if (serie_pedido_compra != null)
                        {
                            serie_pedido_compra.Ultimo_numero = ultimoNumero;
                            _context.Series_pedidos_compra.Entry(serie_pedido_compra).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.AlbaranCompra:
                        Series_albaranes_compra serie_albaran_compra = _context.Series_albaranes_compra.Find(serie);
                        if (serie_albaran_compra != null)
                        {
                            serie_albaran_compra.Ultimo_numero = ultimoNumero;
                            _context.Series_albaranes_compra.Entry(serie_albaran_compra).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.FacturaCompra:
                        Series_facturas_compra serie_factura_compra = _context.Series_facturas_compra.Find(serie);
                        if (serie_factura_compra != null)
                        {
                            serie_factura_compra.Ultimo_numero = ultimoNumero;
                            _context.Series_facturas_compra.Entry(serie_factura_compra).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.AlbaranLiq:
                        Series_albaranes_liq serie_albaran_liq = _context.Series_albaranes_liq.Find(serie);
                        if (serie_albaran_liq != null)
                        {
                            serie_albaran_liq.Ultimo_numero = ultimoNumero;
                            _context.Series_albaranes_liq.Entry(serie_albaran_liq).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.PresupuestoVenta:
                        Series_presupuestos_venta serie_ppto = _context.Series_presupuestos_venta.Find(serie);
                        if (serie_ppto != null)
                        {
                            serie_ppto.Ultimo_numero = ultimoNumero;
                            _context.Series_presupuestos_venta.Entry(serie_ppto).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.Contrato:
                        Series_contratos_venta series_contrato = _context.Series_contratos_venta.Find(serie);
                        if (series_contrato != null)
                        {
                            series_contrato.Ultimo_numero = ultimoNumero;
                            _context.Series_contratos_venta.Entry(series_contrato).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.PedidoVenta:
                        Series_pedidos_venta serie_pedido_venta = _context.Series_pedidos_venta.Find(serie);
                        if (serie_pedido_venta != null)
                        {
                            serie_pedido_venta.Ultimo_numero = ultimoNumero;
                            _context.Series_pedidos_venta.Entry(serie_pedido_venta).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.AlbaranVenta:
                        Series_albaranes_venta serie_albaran_venta = _context.Series_albaranes_venta.Find(serie);
                        if (serie_albaran_venta != null)
                        {
                            serie_albaran_venta.Ultimo_numero = ultimoNumero;
                            _context.Series_albaranes_venta.Entry(serie_albaran_venta).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.FacturaVenta:
                        Series_facturas_venta serie_factura_venta = _context.Series_facturas_venta.Find(serie);
                        if (serie_factura_venta != null)
                        {
                            serie_factura_venta.Ultimo_numero = ultimoNumero;
                            _context.Series_facturas_venta.Entry(serie_factura_venta).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.FacturaVentaSimpl:
                        Series_facturas_venta_simpl serieSimpl = _context.Series_facturas_venta_simpl.Find(serie);
                        if (serieSimpl != null)
                        {
                            serieSimpl.Ultimo_numero = ultimoNumero;
                            _context.Series_facturas_venta_simpl.Entry(serieSimpl).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.Otros:
                        Series_otros_documentos serieOtrosDoc = _context.Series_otros_documentos.Find(serie);
                        if (serieOtrosDoc != null)
                        {
                            serieOtrosDoc.Ultimo_numero = ultimoNumero;
                            _context.Series_otros_documentos.Entry(serieOtrosDoc).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    case TipoSerie.ProduccionOP:
                        Series_op serieOP = _context.Series_op.Find(serie);
                        if (serieOP != null)
                        {
                            serieOP.Ultimo_numero = ultimoNumero;
                            _context.Series_op.Entry(serieOP).State = EntityState.Modified;
                            _context.SaveChanges();
                        }
                        break;
                    // These series types, Desconocida and any unlisted value have no counter here,
                    // so nothing happens.
                    case TipoSerie.ArbolProductosTerminadosPPT:
                        break;
                    case TipoSerie.Componentes:
                        break;
                    case TipoSerie.SerieTipoBalance:
                        break;
                    case TipoSerie.SerieProvision:
                        break;
                    case TipoSerie.OpsFicticios:
                        break;
                    case TipoSerie.Comprobante:
                        break;
                    case TipoSerie.TicketRestaurante:
                        break;
                    case TipoSerie.Desconocida:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Metodo recorrer todos los documentos y actualizar las series y numero en las líneas, ivas y vencimientos
        /// </summary>
        /// <param name="Doc"></param>
        public void UpdateChildSerieNumero(ref DocDto Doc)
        {
            // Copies the header Serie and Numero into lines, VAT rows, taxes, due dates and
            // payment methods. Children keep their previous values until this runs, and a null
            // collection throws a NullReferenceException.
            foreach (Doc_lineasDto li in Doc.Docs_lineas)
            {
                li.Serie = Doc.Serie;
                li.Numero = Doc.Numero;
            }
            foreach (Doc_ivasDto iva in Doc.Docs_ivas)
            {
                iva.Serie = Doc.Serie;
                iva.Numero = Doc.Numero;
            }
            foreach (Doc_impuestosDto imp in Doc.Docs_impuestos)
            {
                imp.Serie = Doc.Serie;
                imp.Numero = Doc.Numero;
            }
            foreach (Doc_vencimientosDto venc in Doc.Docs_vencimientos)
            {
                // Due-date rows store the document keys in serie_documento and numero_documento,
                // not in Serie and Numero.
                venc.serie_documento = Doc.Serie;
                venc.numero_documento = Doc.Numero;
            }
            foreach (Doc_FormasPagoDto fPago in Doc.Docs_formaspago)
            {
                fPago.Serie = Doc.Serie;
                fPago.Numero = Doc.Numero;
            }
        }
        /// <summary>
        /// Hace un trim al lote de la etiqueta.
        /// </summary>
        /// <param name="Doc"></param>
        public void TrimLoteEtiqueta(ref DocDto Doc)
        {
            // Strips leading and trailing whitespace from each line's lot and label lot, and from
            // those of each nested lot row. Null values are left null.
            foreach (Doc_lineasDto dl in Doc.Docs_lineas)
            {
                if (dl.FS_Lote != null)
                {
                    dl.FS_Lote = dl.FS_Lote.Trim();
                }
                if (dl.FS_Lote_etiqueta != null)
                {
                    dl.FS_Lote_etiqueta = dl.FS_Lote_etiqueta.Trim();
                }
                // A line whose Docs_lineas_lotes is null throws here.
                foreach (Doc_lineas_lotesDto l in dl.Docs_lineas_lotes)
                {
                    if (l.Lote != null)
                    {
                        l.Lote = l.Lote.Trim();
                    }
                    if (l.Lote_etiqueta != null)
                    {
                        l.Lote_etiqueta = l.Lote_etiqueta.Trim();
                    }
                }
            }
        }

        #endregion
    }
}
